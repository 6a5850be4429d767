/*
 * Goes back from the exit confirmation to the pause menu, keeping time frozen. It shows the
 * resume, options and back labels and the pause backdrop again, and hides the question, parchment
 * and yes and no buttons that Exit showed.
 */
using UnityEngine;

public class Exit2 : MonoBehaviour {
	public GameObject PauseMenu;
	public GameObject resume;
	public GameObject options;
	public GameObject back;
	public GameObject parchment;
	public GameObject yes;
	public GameObject no;
	public GameObject Sure;

	void Start () 
{}

	void OnMouseUp() {
		
		Time.timeScale = 0;
		resume.guiText.enabled = true;
		options.guiText.enabled = true;
		back.guiText.enabled = true;
		PauseMenu.guiTexture.enabled = true;
		Sure.guiText.enabled = false;
		parchment.guiTexture.enabled = false;
		yes.guiTexture.enabled = false;
		no.guiTexture.enabled = false;
		}

}
