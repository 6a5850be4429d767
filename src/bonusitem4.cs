/*
 * Pushes the rigidbody once at start with force (75, 100, 0), up and right.
 */
using UnityEngine;

public class bonusitem4 : MonoBehaviour {



	// Use this for initialization
	void Start () {
		
		rigidbody.AddForce (75, 100, 0);
		
		
	}
	
	// Update is called once per frame
	void Update () {
		
		
		
	}
}
