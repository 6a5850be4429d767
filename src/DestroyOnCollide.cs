/*
 * Destroys this object on its first collision with anything.
 */
using UnityEngine;
[System.Serializable]
public class DestroyOnCollide : MonoBehaviour {

	void OnCollisionEnter(Collision col){
		Destroy(gameObject);
		}
}
