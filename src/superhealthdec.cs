/*
 * Each click subtracts one from the saved "SH" value, for example 2 becomes 1.
 */
using UnityEngine;

public class superhealthdec : MonoBehaviour {

void OnMouseUp () {
		float superHealth= PlayerPrefs.GetFloat("SH");
				PlayerPrefs.SetFloat ("SH", superHealth - 1);
	}
}
