/*
 * Makes Obje's rigidbody kinematic when another script sets the static Stop flag, then clears the
 * flag.
 */
using UnityEngine;

public class BallStop : MonoBehaviour {
	public GameObject Obje;
	public static bool Stop = false;
	
	void Start()
	{
		Stop = false;

	}
	void Update () {
		if (Stop) 
		{
			Obje.rigidbody.isKinematic = true;
			Stop = false;
		}
	}
}
