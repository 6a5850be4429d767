/*
 * When a Bomb-tagged object collides with this ball, adds scoreValue through GameController20 on
 * the GameController-tagged object, then destroys the ball.
 */
using UnityEngine;

public class DestroyBallScore20 : MonoBehaviour {

	public int scoreValue;
	private GameController20 gameController20;

	// Se pasa el valor de scoreValue

	// Use this for initialization
	void Start () {
		// Looked up once in Start; FindWithTag returns a single object even if several carry the
		// tag.
		GameObject gameControllerObject = GameObject.FindWithTag ("GameController");
		if (gameControllerObject != null) {
			gameController20 = gameControllerObject.GetComponent<GameController20>();
		}
		if (gameController20 == null) {
			Debug.Log ("Cannot find 'GameController20' script");
		}
	
	}
	
	void OnCollisionEnter (Collision theCollision){
		if (theCollision.gameObject.tag == "Bomb") {
			
						gameController20.AddScore (scoreValue);
						Destroy (gameObject);
				}
		
		
	}
	 
}
