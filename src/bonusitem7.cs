/*
 * Pushes the rigidbody once at start with force (-10, 150, 0), up and slightly left.
 */
using UnityEngine;

public class bonusitem7 : MonoBehaviour {



	// Use this for initialization
	void Start () {
		
		rigidbody.AddForce (-10, 150, 0);
		
		
	}
	
	// Update is called once per frame
	void Update () {
		
		
		
	}
}
