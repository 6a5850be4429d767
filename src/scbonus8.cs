/*
 * Adds scoreValue points to the scene's GameController8 each time this object collides with
 * something tagged "SC". Start finds the controller once through the "GameController" tag, and
 * every later collision reuses that reference.
 */
using UnityEngine;

public class scbonus8 : MonoBehaviour {
	
	public int scoreValue;
	private GameController8 gameController8;
	
	// Use this for initialization
	void Start () {
		GameObject gameControllerObject = GameObject.FindWithTag ("GameController");
		if (gameControllerObject != null) {
			gameController8 = gameControllerObject.GetComponent <GameController8>();
		}
		// This branch runs both when no object carries the tag and when the tagged object lacks
		// the component.
		if (gameController8 == null) {
			Debug.Log("Cannot find 'GameController8' script");
		}
	}
	
	void OnCollisionEnter(Collision theCollision) {
		if (theCollision.gameObject.tag == "SC")
		{
			// If collide with gameobject assigned with tag 'SC' then add points to score
			gameController8.AddScore(scoreValue);
		}
	}
	
}
