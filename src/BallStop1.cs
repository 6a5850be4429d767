using UnityEngine;

public class BallStop1 : MonoBehaviour {

	public static bool Stop = false;
	

	void Update () {
		bool As = true;
		if (Stop == As) 
		{
			gameObject.rigidbody.isKinematic = true;
			Stop = false;
		}
	}
}
