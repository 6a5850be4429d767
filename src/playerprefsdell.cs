/*
 * On click, deletes both saved scores ("FreeStagee" and "Player Scoree") and shows zero on both
 * text displays.
 */
using UnityEngine;

public class playerprefsdell : MonoBehaviour {

	public TextMesh scoreText;
	public TextMesh pracText;

	void OnMouseUp () {

		PlayerPrefs.DeleteKey("FreeStagee");

		PlayerPrefs.DeleteKey("Player Scoree");


		scoreText.text = "Score : " + 0;
		pracText.text = "Score : " + 0;
	}
}
