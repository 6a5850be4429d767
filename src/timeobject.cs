/*
 * Destroys its object timeOut seconds after Awake, first detaching the children when
 * detachChildren is set so they remain.
 */
using UnityEngine;

public class timeobject : MonoBehaviour {

	/// <summary>
	/// This is static, so all instances share it; each reads it at its own Awake.
	/// </summary>
	public static float timeOut = 1.0f;
	public bool detachChildren = false;

	void Awake(){
		Invoke("DestroyNow",timeOut);
	}
	void DestroyNow(){
	 
		if (detachChildren) {
						transform.DetachChildren ();
				}
		
		DestroyObject (gameObject);

	}

}
