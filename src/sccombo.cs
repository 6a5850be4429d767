/*
 * On click, adds scoreValue to GameController00, which Start finds once through the
 * "GameController" tag.
 */
using UnityEngine;

public class sccombo : MonoBehaviour {
	
	public int scoreValue;
	private GameController00 gameController00;
	
	// Use this for initialization
	void Start () {
		GameObject gameControllerObject = GameObject.FindWithTag ("GameController");
		if (gameControllerObject != null) {
			gameController00 = gameControllerObject.GetComponent <GameController00>();
		}
		if (gameController00 == null) {
			Debug.Log("Cannot find 'GameController00' script");
		}
	}
		/// <summary>
		/// This depends on Start having found the controller; if it was not found, the reference is
		/// still null when a click arrives.
		/// </summary>
		void OnMouseUp () {
			gameController00.AddScore(scoreValue);
		}
	
	
}
