/*
 * Unfreezes time before loading scene 0 when the mouse is released here.
 */
using UnityEngine;

public class gameoverexit : MonoBehaviour {
	
	void OnMouseUp()
	{
			Time.timeScale = 1;
			Application.LoadLevel(0);
	}
}
