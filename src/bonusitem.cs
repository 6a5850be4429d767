/*
 * Pushes the rigidbody once at start with force (-50, 120, 0), up and left.
 */
using UnityEngine;

public class bonusitem : MonoBehaviour {



	// Use this for initialization
	void Start () {

		rigidbody.AddForce (-50, 120, 0);


	}
	
	// Update is called once per frame
	void Update () {



	}
}
