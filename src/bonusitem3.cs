/*
 * Pushes the rigidbody once at start with force (-75, 100, 0), up and to the left.
 */
using UnityEngine;

public class bonusitem3 : MonoBehaviour {



	// Use this for initialization
	void Start () {
		
		rigidbody.AddForce (-75, 100, 0);
		
		
	}
	
	// Update is called once per frame
	void Update () {
		
		
		
	}
}
