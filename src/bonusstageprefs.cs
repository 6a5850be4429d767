/*
 * Loads the float saved under "Player Score" into a private field when the component starts.
 */
using UnityEngine;

public class bonusstageprefs : MonoBehaviour {


	public TextMesh scoreText;
	
	private float score;


	// Use this for initialization
	void Start () {

		// Retrieve stored values

		score = PlayerPrefs.GetFloat ("Player Score");
	
	}
	
	// Update is called once per frame
	void Update () {



	}

}
