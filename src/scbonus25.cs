/*
 * Adds scoreValue points to the scene's GameController25 each time this object collides with
 * something tagged "SC". Start looks the controller up once through the "GameController" tag, and
 * every later collision reuses that reference.
 */
using UnityEngine;

public class scbonus25 : MonoBehaviour {

	public int scoreValue;
	private GameController25 gameController25;

	// Use this for initialization
	void Start () {
		GameObject gameControllerObject = GameObject.FindWithTag ("GameController");
		if (gameControllerObject != null) {
			gameController25 = gameControllerObject.GetComponent <GameController25>();
		}
		// This branch runs both when no object carries the tag and when the tagged object lacks
		// the component.
		if (gameController25 == null) {
			Debug.Log("Cannot find 'GameController25' script");
		}
	}

	void OnCollisionEnter(Collision theCollision) {
		if (theCollision.gameObject.tag == "SC")
		{
			// If collide with gameobject assigned with tag 'SC' then add points to score
			gameController25.AddScore(scoreValue);
		}
	}

}
