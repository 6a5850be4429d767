/*
 * Each frame takes the frame's time off TSeconds while the TimesUp texture is hidden, and reloads the
 * current level once the value is below 0.30. It writes the rounded value to the "TimerText2" object.
 */
using UnityEngine;

public class TimerText2 : MonoBehaviour {

	public GameObject TimesUp;
	public float TSeconds = 3f;
	
	void Update()
	{
		if (!TimesUp.guiTexture.enabled)
						TSeconds -= Time.deltaTime;

		if (TSeconds < 0.30)
				Application.LoadLevel (Application.loadedLevel);

		GameObject.Find("TimerText2").guiText.text = TSeconds.ToString("f0");
	}
	
	

}
