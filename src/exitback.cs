/*
 * Loads scene 0 on mouse release, then resets timeScale, which a scene load keeps.
 */
using UnityEngine;

public class exitback : MonoBehaviour {
	
	void OnMouseUp()
	{
			Application.LoadLevel(0);
			Time.timeScale = 1;
	}
}
