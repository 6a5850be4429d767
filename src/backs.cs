/*
 * A click sets time scale to 1, hides the game-over parchment, text and back-menu label, then
 * loads scene 0.
 */
using UnityEngine;

public class backs : MonoBehaviour {

	public GameObject GameOverParch;
	public GameObject GameOver;
	public GameObject BackMenu;


	void OnMouseUp()
	{
		Time.timeScale = 1;
		GameOverParch.guiTexture.enabled = false;
		GameOver.guiText.enabled = false;
		BackMenu.guiText.enabled = false;
		Application.LoadLevel (0);
	}
	
}
