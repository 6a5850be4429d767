/*
 * When hit by the object named Taco, enables its audio, hides itself, deactivates duman and
 * destroys itself one second later.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class SmokeOnHit : MonoBehaviour {
	public GameObject duman;
	
	IEnumerator OnCollisionEnter(Collision col){
		
		if (col.gameObject.name == "Taco") {
			audio.enabled = true;
			// Turning off the collider and renderer keeps the object from being hit or seen again
			// during the one-second wait.
			gameObject.collider.enabled=false;
			gameObject.renderer.enabled=false;
			duman.SetActive(false);
			yield return new WaitForSeconds(1);
			Destroy (gameObject);
			
		}
	}
	
}
