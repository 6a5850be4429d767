/*
 * When this object is clicked, it restores timeScale to 1 and hides the pause menu texture and its
 * three texts.
 */
using UnityEngine;
[System.Serializable]
public class PauseMenuResume : MonoBehaviour {

	public GameObject PauseMenu;
	public GameObject resume;
	public GameObject options;
	public GameObject back;

	void OnMouseUp () {
		 
		Time.timeScale=1;
		resume.guiText.enabled=false;
		options.guiText.enabled=false;
		back.guiText.enabled=false;
		PauseMenu.guiTexture.enabled=false;
	}
}
