using UnityEngine;

public class Soundoff : MonoBehaviour {

	void OnMouseUp()
	{
		AudioListen.AudList2 = true;
		sound.SoundMode = 2;
	}
}
