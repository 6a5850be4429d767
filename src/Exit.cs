/*
 * Swaps the pause menu for an exit confirmation with time frozen. It hides the resume, options and
 * back labels and the pause backdrop, and shows the question text, parchment, and yes and no
 * buttons.
 */
using UnityEngine;

public class Exit : MonoBehaviour {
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
		resume.guiText.enabled = false;
		options.guiText.enabled = false;
		back.guiText.enabled = false;
		PauseMenu.guiTexture.enabled = false;
		Sure.guiText.enabled = true;
		parchment.guiTexture.enabled = true;
		yes.guiTexture.enabled = true;
		no.guiTexture.enabled = true;
		}
}
