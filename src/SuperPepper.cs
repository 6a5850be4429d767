/*
 * A click spawns a copy of kk at SPLaunch's position with no rotation, then hides the super-pepper
 * object.
 */
using UnityEngine;

public class SuperPepper : MonoBehaviour {
	public GameObject kk;
	public GameObject SPLaunch;
	public GameObject SuperPepperObject;



	void OnMouseUp()
	{
		
		Instantiate(kk, SPLaunch.transform.position, Quaternion.identity);
		SuperPepperObject.SetActive(false);
	}
}
