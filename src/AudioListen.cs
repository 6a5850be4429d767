using UnityEngine;

public class AudioListen : MonoBehaviour {
	public static bool AudList = false;
	public static bool AudList2 = false;

	void Start()
	{
		AudList = false;
		AudList2 = false;
	}
	void Update () {
			if (AudList) 
			{
				AudioListener.pause = true;
				AudioListener.volume = 0;
				AudList = false;
			}
			if (AudList2) 
			{
				AudioListener.pause = false;
				AudioListener.volume = 1;
				AudList2 = false;
			}
	}
}
