/*
 * On destroy, gives the shooting scripts their shot back. An active object named "FireLazer" must
 * exist, because GameObject.Find returns null otherwise.
 */
using UnityEngine;

public class PepperScripts : MonoBehaviour {

	void OnDestroy(){
		GameObject fireLazer = GameObject.Find ("FireLazer");
		PlayerScripts.readynow = true;
		Firelazer.readynow = true;
		fireLazer.collider.enabled= true;
				firelazers.readynow = true;
	}
}
