/*
 * Each frame shows On when the static SoundMode is 2 and Off when it is 1. Any other value leaves
 * both objects unchanged.
 */
using UnityEngine;

[System.Serializable]
public class sound : MonoBehaviour
{
	public static int SoundMode = 2;
	
	public GameObject On;
	public GameObject Off;
	
	public sound () {}

	public virtual void Start () {
		
	}

	public virtual void Update () {
		switch(SoundMode) {
			case 2:
				On.SetActive(true);
				Off.SetActive(false);
				break;
			case 1:
				On.SetActive(false);
				Off.SetActive(true);
				break;
		}
	}
}
