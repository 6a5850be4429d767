/*
 * Counts Seconds down by frame time while it is above zero and writes the value to the "TimerText"
 * object every frame; once Seconds has run out, Fade shows TimesUp's texture.
 */
using UnityEngine;
using System.Collections;

public class CountdownTimer : MonoBehaviour {

	public GameObject TimesUp;
	public float Seconds = 100f;

		void Update ()
		{
		if (Seconds > 0f)
				Seconds -= Time.deltaTime;

		// "f0" rounds to whole seconds, so 99.6 is shown as 100.
		GameObject.Find("TimerText").guiText.text = Seconds.ToString("f0");

				
				StartCoroutine("Fade");
				

				
		}

		IEnumerator Fade ()
		{
		if (Seconds <= 0f)
				TimesUp.guiTexture.enabled = true;
		yield break;
		}
}
