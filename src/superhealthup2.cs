/*
 * When its object starts, adds two to the saved "SH" value; a missing key reads as 0, so the first
 * time gives 2.
 */
using UnityEngine;

public class superhealthup2 : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		float superHealth= PlayerPrefs.GetFloat("SH");
		PlayerPrefs.SetFloat ("SH", superHealth + 2);
	
	}
}
