/*
 * Applies pause and resume requests that other scripts raise through two static flags, pausing and
 * muting or unpausing the global AudioListener.
 */
using UnityEngine;

public class AudioListen : MonoBehaviour {
	public static bool PauseRequested = false;
	public static bool ResumeRequested = false;

	void Start()
	{
		PauseRequested = false;
		ResumeRequested = false;
	}
	void Update () {
			if (PauseRequested) 
			{
				AudioListener.pause = true;
				AudioListener.volume = 0;
				PauseRequested = false;
			}
			// Checked second, so resume wins when both flags are set in one frame.
			if (ResumeRequested) 
			{
				AudioListener.pause = false;
				AudioListener.volume = 1;
				ResumeRequested = false;
			}
	}
}
