/*
 * A click loads the next scene by build index and sets time scale back to 1.
 */
using UnityEngine;

public class NextLevel : MonoBehaviour {
	

	void OnMouseUp() {
				
				Application.LoadLevel (Application.loadedLevel + 1);
				Time.timeScale = 1;
		}
}
