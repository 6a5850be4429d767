/*
 * Counts a 40-second bonus clock down and shows it as whole seconds, holding it still for the
 * first 4.2 seconds; other scripts can stop it through the static IncreaseTime, and once under 0.5
 * seconds B1 to B8 are frozen.
 */
using UnityEngine;
using System.Collections;

public class bonustagetime8x : MonoBehaviour {
	public GameObject B1;
	public GameObject B2;
	public GameObject B3;
	public GameObject B4;
	public GameObject B5;
	public GameObject B6;
	public GameObject B7;
	public GameObject B8;
	
	public float Seconds = 40;
	public TextMesh zaman;
	[System.NonSerialized]
	public static bool IncreaseTime = true;
	
	
	
	
	IEnumerator  Start () {
		
		// Static, so it is reset here for each scene load before the hold.
		IncreaseTime = false;
		yield return new WaitForSeconds(4.2f);
		IncreaseTime = true;
	}
	
	void Update () {
		
		
		// Once Seconds reaches 0 or below, the text stops updating and keeps its last rounded
		// value, such as "0".
		if (!(Seconds<=0)){ 
			if (IncreaseTime){
			Seconds -= Time.deltaTime; } 	
				zaman.text = Seconds.ToString("f0");
		}
		
	}

	
	void FixedUpdate () {
		
	   // Runs every physics step below 0.5 seconds, setting the already kinematic bodies again
	   // each time.
	   if (!(Seconds >= 0.5f)) {
	                            B1.rigidbody.isKinematic = true;
								B2.rigidbody.isKinematic = true;
								B3.rigidbody.isKinematic = true;
								B4.rigidbody.isKinematic = true;
								B5.rigidbody.isKinematic = true;
								B6.rigidbody.isKinematic = true;
								B7.rigidbody.isKinematic = true;
								B8.rigidbody.isKinematic = true;			
                               }
	
	}  

}
