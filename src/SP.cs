/*
 * Activates the super-pepper object when an "SP"-tagged object collides with this one.
 */
using UnityEngine;

public class SP : MonoBehaviour {
	public GameObject SuperPepperObject;
	void OnCollisionEnter(Collision col)
	{if (col.gameObject.tag == "SP" ) {
						SuperPepperObject.SetActive (true);
				}
	}
}
