/*
 * When a Bomb-tagged object collides with this ball, adds scoreValue through GameController17 on
 * the GameController-tagged object, then destroys the ball.
 */
using UnityEngine;

public class DestroyBallScore17 : MonoBehaviour {

	public int scoreValue;
	private GameController17 gameController17;

	// Se pasa el valor de scoreValue

	// Use this for initialization
	void Start () {
		// Looked up once in Start; FindWithTag returns a single object even if several carry the
		// tag.
		GameObject gameControllerObject = GameObject.FindWithTag ("GameController");
		if (gameControllerObject != null) {
			gameController17 = gameControllerObject.GetComponent<GameController17>();
		}
		if (gameController17 == null) {
			Debug.Log ("Cannot find 'GameController17' script");
		}
	
	}
	
	void OnCollisionEnter (Collision theCollision){
		if (theCollision.gameObject.tag == "Bomb") {
			
						gameController17.AddScore (scoreValue);
						Destroy (gameObject);
				}
		
		
	}
	 
}
