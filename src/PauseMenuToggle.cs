/*
 * Pauses the game and shows the pause GUI while Escape is held, and resumes with the GUI hidden
 * when this object is clicked.
 */
using UnityEngine;
[System.Serializable]
public class PauseMenuToggle : MonoBehaviour {

	public GameObject PauseMenu;
	public GameObject resume;
	public GameObject options;
	public GameObject back;
	
	void Start () {
	}
	
	void Update () {
		
		// GetKey is true on every frame the key is down, so the same settings are reapplied until
		// it is released.
		if (Input.GetKey (KeyCode.Escape)) {
		Time.timeScale=0;
		resume.guiText.enabled=true;
		options.guiText.enabled=true;
		back.guiText.enabled=true;
		PauseMenu.guiTexture.enabled=true;
		}
		
	}
	

	void OnMouseUp () {

		Time.timeScale=1;
		resume.guiText.enabled=false;
		options.guiText.enabled=false;
		back.guiText.enabled=false;
		PauseMenu.guiTexture.enabled=false;
	}
}
