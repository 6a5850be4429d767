/*
 * A click spawns one of four prefabs, picked at random, at a fixed point. It then hides itself,
 * turns off its collider so it gets no more clicks, and swaps luck for luck2.
 */
using UnityEngine;

[System.Serializable]
public class cuvall : MonoBehaviour
{
	public GameObject [] go  = new GameObject [4];
	
	public GameObject  prefab3 ;
	public GameObject  prefab ;
	public GameObject  prefab2 ;
	public GameObject  prefab4 ;
	public GameObject luck ;
	public GameObject luck2 ;
	
	public virtual void Start () {
		go[0] = prefab3;
		go[1] = prefab;
		go[2] = prefab2;
		go[3] = prefab4;
	}

	public virtual void OnMouseUp () {
		
		Vector3  spawnPosition  = new Vector3 (-2.5f, 1, -3);
		Instantiate(go[Random.Range(0,4)], spawnPosition, Quaternion.identity);
		
		gameObject.renderer.enabled = false;
		gameObject.collider.enabled = false;
		luck.SetActive(false);
		luck2.SetActive(true);
	}
}
