/*
 * On mouse release, adds one life to HealthControl.LIVES, leaving time scale untouched.
 */
using UnityEngine;

public class nextSucces : MonoBehaviour {

	 
	void OnMouseUp () {
		
		HealthControl.LIVES++;
		
		
	}
}
