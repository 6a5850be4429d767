/*
 * Pushes the rigidbody once at start with force (-100, 150, 0), up and to the left.
 */
using UnityEngine;

public class bonusitem6 : MonoBehaviour {



	// Use this for initialization
	void Start () {
		
		rigidbody.AddForce (-100, 150, 0);
		
		
	}
	
	// Update is called once per frame
	void Update () {
		
		
		
	}
}
