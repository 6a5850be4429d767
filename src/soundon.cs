/*
 * Click asks AudioListen to pause and mute, and records sound mode 1.
 */
using UnityEngine;

public class soundon : MonoBehaviour {

	void OnMouseUp()
	{
		AudioListen.PauseRequested = true;
		sound.SoundMode = 1;

	}
}
