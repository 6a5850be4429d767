/*
 * Makes this object's rigidbody kinematic when it hits an object named exactly Taco.
 */
using UnityEngine;

public class ifdeadball : MonoBehaviour {
	
	void OnCollisionEnter(Collision col) 
	{
		 if (col.gameObject.name == "Taco")
		 gameObject.rigidbody.isKinematic = true;		
	}
	
}
