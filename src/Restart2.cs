/*
 * A click reloads the current scene and resets combo.ComboX, Angel.Defense and time scale.
 */
using UnityEngine;

public class Restart2 : MonoBehaviour {
	void OnMouseUp()

	{
		Application.LoadLevel (Application.loadedLevel);
		combo.ComboX = 0;
		Angel.Defense = 1;
		Time.timeScale = 1;
		}
}
