/*
 * Keeps the running score, shows it on scoreText and saves it as "FreeStage" on each change. Each
 * frame it also stores the score as the best under "FreeStagee" when it is higher: with a score of
 * 50 and a best of 40, the best becomes 50.
 */
using UnityEngine;

public class GameController00 : MonoBehaviour {
	public TextMesh scoreText;
	private float score;
	
	// Use this for initialization
	void Start () {
		score = 0;
		UpdateScore();
	}
	
	void Update(){

		
		// A best that was never saved reads as 0, so any positive score is stored.
		if(score > PlayerPrefs.GetFloat("FreeStagee")) {
			
			PlayerPrefs.GetFloat("FreeStagee");
			PlayerPrefs.SetFloat("FreeStagee", score);
			
		}
	}	
	
	public void AddScore (float newScoreValue) {
		score += newScoreValue;
		UpdateScore ();
	}
	
	void UpdateScore () {
		scoreText.text = "Score : " + score;

		PlayerPrefs.SetFloat ("FreeStage", score);
	}
	
}
