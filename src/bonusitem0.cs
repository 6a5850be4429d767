/*
 * Pushes the rigidbody once at start with force (0, 150, 0), straight up.
 */
using UnityEngine;

public class bonusitem0 : MonoBehaviour {



	// Use this for initialization
	void Start () {

		rigidbody.AddForce (0, 150, 0);


	}
	
	// Update is called once per frame
	void Update () {



	}
}
