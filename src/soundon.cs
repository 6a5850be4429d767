using UnityEngine;

public class soundon : MonoBehaviour {

	void OnMouseUp()
	{
		AudioListen.AudList = true;
		sound.SoundMode = 1;

	}
}
