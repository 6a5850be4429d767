/*
 * When a Bomb-tagged object collides with this ball, adds scoreValue through GameController10 on
 * the GameController-tagged object, then destroys the ball.
 */
using UnityEngine;

public class DestroyBallScore10 : MonoBehaviour {

	public int scoreValue;
	private GameController10 gameController10;

	// Se pasa el valor de scoreValue

	// Use this for initialization
	void Start () {
		// Looked up once in Start; FindWithTag returns a single object even if several carry the
		// tag.
		GameObject gameControllerObject = GameObject.FindWithTag ("GameController");
		if (gameControllerObject != null) {
			gameController10 = gameControllerObject.GetComponent<GameController10>();
		}
		if (gameController10 == null) {
			Debug.Log ("Cannot find 'GameController10' script");
		}
	
	}
	
	void OnCollisionEnter (Collision theCollision){
		if (theCollision.gameObject.tag == "Bomb") {
			
						gameController10.AddScore (scoreValue);
						Destroy (gameObject);
				}
		
		
	}
	 
}
