/*
 * A click sets time scale back to 1, resets Angel.Defense to 1 and reloads the current scene.
 */
using UnityEngine;

public class Restart : MonoBehaviour {
	void OnMouseUp()
	{
		
		Time.timeScale = 1;
		Angel.Defense = 1;
		Application.LoadLevel (Application.loadedLevel);
	}
}
