/*
 * Switches this object's audio component on for 0.3 seconds when another script sets the static
 * AlertRequested flag. The flag is cleared once that window ends.
 */
using UnityEngine;
using System.Collections;

public class BoxAlert : MonoBehaviour {
	
 public static bool AlertRequested = false;
		void Start()
		{
			AlertRequested = false;
		}
		void Update () {
		 	if (AlertRequested)
	     	StartCoroutine (FlashSoundRoutine ());

		}
	IEnumerator FlashSoundRoutine() {
	audio.enabled = true;
	yield return new WaitForSeconds (0.3f);
		audio.enabled = false;
	    AlertRequested = false;
	}
}
