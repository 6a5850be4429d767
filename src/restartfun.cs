/*
 * A click restores normal time scale, resets Angel.Defense to one, and reloads the current scene.
 */
using UnityEngine;

[System.Serializable]
public class restartfun : MonoBehaviour
{
	public restartfun () {}

	public virtual void OnMouseUp () {
		Time.timeScale = 1;
		Angel.Defense = 1;
		Application.LoadLevel(Application.loadedLevel);
	}
}
