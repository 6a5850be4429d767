/*
 * When its object starts, adds one to the saved "SH" value; a missing key reads as 0, so the first
 * time gives 1.
 */
using UnityEngine;

public class superhealthup : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		float superHealth= PlayerPrefs.GetFloat("SH");
		PlayerPrefs.SetFloat ("SH", superHealth + 1);
	
	}
}
