/*
 * Click deletes every saved PlayerPrefs key, so stars, combos and other stored values read as
 * defaults.
 */
using UnityEngine;

public class dell : MonoBehaviour {
	
	void OnMouseUp()
	{
		PlayerPrefs.DeleteAll ();
	}
}
