/*
 * Pushes the rigidbody once at start with force (100, 150, 0), up and to the right.
 */
using UnityEngine;

public class bonusitem5 : MonoBehaviour {



	// Use this for initialization
	void Start () {
		
		rigidbody.AddForce (100, 150, 0);
		
		
	}
	
	// Update is called once per frame
	void Update () {
		
		
		
	}
}
