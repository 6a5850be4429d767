/*
 * On mouse release, sets time scale back to 1 after a bonus-stage ending paused it.
 */
using UnityEngine;

public class nextfail : MonoBehaviour {

	 
	void OnMouseUp () {
		
		Time.timeScale=1;
		
		
	}
}
