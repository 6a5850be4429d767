/*
 * Shows the saved best "FreeStagee" score once at start; it reads 0 when no best was ever saved.
 */
using UnityEngine;

public class scoreconttt : MonoBehaviour {

	public TextMesh practiceText;
	
	// Use this for initialization
	void Start () {
		float bestScore= PlayerPrefs.GetFloat("FreeStagee");
		practiceText.text = "Score : " + bestScore;
	}
}
