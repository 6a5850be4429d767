/*
 * On destroy, gives the shooting scripts their shot back. An active object named "FireLazer" must
 * exist, because GameObject.Find returns null otherwise.
 */
using UnityEngine;

public class PepperScripts : MonoBehaviour {

	void OnDestroy(){
		GameObject Firelazerr = GameObject.Find ("FireLazer");
		PlayerScripts.readynow = true;
		Firelazer.readynow = true;
		Firelazerr.collider.enabled= true;
				firelazers.readynow = true;
	}
}
