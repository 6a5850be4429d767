using UnityEngine;
using System.Collections;

public class BoxAlert : MonoBehaviour {
	
 public static bool AlertRequested = false;
		void Start()
		{
			AlertRequested = false;
		}
		void Update () {
			bool As = true;
		 	if (AlertRequested == As)
	     	StartCoroutine (FlashSoundRoutine ());

		}
	IEnumerator FlashSoundRoutine() {
	audio.enabled = true;
	yield return new WaitForSeconds (0.3f);
		audio.enabled = false;
	    AlertRequested = false;
	}
}
