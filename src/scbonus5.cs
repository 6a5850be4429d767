/*
 * Adds scoreValue points to the scene's GameController5 each time this object collides with
 * something tagged "SC". Start finds the controller once through the "GameController" tag, and
 * every later collision reuses that reference.
 */
using UnityEngine;

public class scbonus5 : MonoBehaviour {
	
	public int scoreValue;
	private GameController5 gameController5;
	
	// Use this for initialization
	void Start () {
		GameObject gameControllerObject = GameObject.FindWithTag ("GameController");
		if (gameControllerObject != null) {
			gameController5 = gameControllerObject.GetComponent <GameController5>();
		}
		// This branch runs both when no object carries the tag and when the tagged object lacks
		// the component.
		if (gameController5 == null) {
			Debug.Log("Cannot find 'GameController5' script");
		}
	}
	
	void OnCollisionEnter(Collision theCollision) {
		if (theCollision.gameObject.tag == "SC")
		{
			// If collide with gameobject assigned with tag 'SC' then add points to score
			gameController5.AddScore(scoreValue);
		}
	}
	
}
