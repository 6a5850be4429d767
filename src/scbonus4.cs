/*
 * Adds scoreValue points to the scene's GameController4 each time this object collides with
 * something tagged "SC". Start finds the controller once through the "GameController" tag, and
 * every later collision reuses that reference.
 */
using UnityEngine;

public class scbonus4 : MonoBehaviour {
	
	public int scoreValue;
	private GameController4 gameController4;
	
	// Use this for initialization
	void Start () {
		GameObject gameControllerObject = GameObject.FindWithTag ("GameController");
		if (gameControllerObject != null) {
			gameController4 = gameControllerObject.GetComponent <GameController4>();
		}
		// This branch runs both when no object carries the tag and when the tagged object lacks
		// the component.
		if (gameController4 == null) {
			Debug.Log("Cannot find 'GameController4' script");
		}
	}
	
	void OnCollisionEnter(Collision theCollision) {
		if (theCollision.gameObject.tag == "SC")
		{
			// If collide with gameobject assigned with tag 'SC' then add points to score
			gameController4.AddScore(scoreValue);
		}
	}
	
}
