/*
 * When this object is clicked, it pauses time by setting timeScale to 0 and shows the pause menu
 * texture and its three texts.
 */
using UnityEngine;
[System.Serializable]
public class PauseMenuOpener : MonoBehaviour {

	public GameObject PauseMenu;
	public GameObject resume;
	public GameObject options;
	public GameObject back;
	
	void Start () {	
	}
	
	void OnMouseUp () {
		
		Time.timeScale=0;
		resume.guiText.enabled=true;
		options.guiText.enabled=true;
		back.guiText.enabled=true;
		PauseMenu.guiTexture.enabled=true;
	}
}
