/*
 * Click asks AudioListen to unpause at full volume and records sound mode 2.
 */
using UnityEngine;

public class Soundoff : MonoBehaviour {

	void OnMouseUp()
	{
		AudioListen.ResumeRequested = true;
		sound.SoundMode = 2;
	}
}
