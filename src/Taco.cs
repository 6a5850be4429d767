/*
 * Holds the shared player speed that the movement scripts read, and reacts to power-up collisions.
 * Speed tags change the speed by 2, DoubleShot swaps the fire object for the double-shot one, and
 * SP shows another object.
 */
using UnityEngine;

public class Taco : MonoBehaviour {

	public static int maxSpeed = 10;

	public GameObject SuperPepperObject;
	public GameObject DSObject;
	public GameObject FireObject;
	// Use this for initialization
	void Start () {
			maxSpeed =10;
		DSObject.SetActive (false);
		FireObject.SetActive (true);
	}
	
	void OnCollisionEnter(Collision col) {
		if (col.gameObject.tag=="SpeedUp") {
			maxSpeed+=2;
		}
		if (col.gameObject.tag=="SpeedDown") {
			maxSpeed-=2;
		}
		if (col.gameObject.tag=="DoubleShot") {
		DSObject.SetActive (true);
		FireObject.SetActive (false);
		}
		if (col.gameObject.tag=="SP") {		
		SuperPepperObject.SetActive (true);
			
		}

	}
	

		
	
	// Update is called once per frame
	void Update () {
		// Starting from 10 and stepping by 2, this keeps the speed between 8 and 12: 12 + 2 = 14
		// is set back to 12, and 8 - 2 = 6 is set back to 8.
		if (maxSpeed == 14) {

			maxSpeed = 12;
		}
		if (maxSpeed == 6) {

			maxSpeed = 8;
		}
	}
}
