/*
 * Destroys its game object timeOut seconds after Awake, first detaching its children when asked so
 * that they survive.
 */
using UnityEngine;
[System.Serializable]
public class DelayedDestroy : MonoBehaviour {

	public float timeOut = 1.0f;
	public bool detachChildren = false;

	public void Awake()
	{
		Invoke("DestroyNow", timeOut);
	}
	
	public void DestroyNow()
	{
		if (detachChildren) transform.DetachChildren();  
		DestroyObject(this.gameObject);
	}
}
