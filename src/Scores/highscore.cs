/*
 * Shows the saved "Player Scoree" value once at start; GetFloat returns 0 when the key was never
 * saved.
 */
using UnityEngine;

public class highscore : MonoBehaviour {

	public TextMesh scoreText;

	// Use this for initialization
	void Start () {
		float bestScore= PlayerPrefs.GetFloat("Player Scoree");
		scoreText.text = "Score : " + bestScore;
	}
	

}
