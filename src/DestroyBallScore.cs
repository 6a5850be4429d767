/*
 * Adds scoreValue to GameController1 and removes this object when it is hit by something tagged
 * "Bomb". Start finds the controller once through the "GameController" tag.
 */
using UnityEngine;

public class DestroyBallScore : MonoBehaviour {
	public int scoreValue;
	private GameController1 gameController1;
	
	// Use this for initialization
	void Start () {
		GameObject gameControllerObject = GameObject.FindWithTag ("GameController");
		if (gameControllerObject != null) {
			gameController1 = gameControllerObject.GetComponent <GameController1>();
		}
		// This runs whether the tag or the component is missing; the reference then stays null.
		if (gameController1 == null) {
			Debug.Log("Cannot find 'GameController' script");
		}
	}
	
	void OnCollisionEnter(Collision theCollision) {
		if (theCollision.gameObject.tag == "Bomb")
		{
			// If collide with gameobject assigned with tag 'Bomb' then add points to score
			gameController1.AddScore(scoreValue);
			
			// Destroying this object right after scoring stops it from being scored again. Unity
			// performs the destroy at the end of the frame.
			Destroy(gameObject);
		}
	}
}
