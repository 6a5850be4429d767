/*
 * Each frame, sets reflectedObject to originalObject's position with x negated and y and z kept:
 * (3, 2, 1) becomes (-3, 2, 1).
 */
using UnityEngine;

public class reflect : MonoBehaviour {
	public Transform originalObject;
	public Transform reflectedObject;
	
	void Update(){
		reflectedObject.position = Vector3.Reflect(originalObject.position, Vector3.right);
				
			
	}
}
