/*
 * On the static Stop flag, makes this object's own rigidbody kinematic.
 */
using UnityEngine;

public class BallStop1 : MonoBehaviour {

	public static bool Stop = false;
	

	void Update () {
		if (Stop) 
		{
			gameObject.rigidbody.isKinematic = true;
			Stop = false;
		}
	}
}
