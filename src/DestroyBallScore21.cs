/*
 * When a Bomb-tagged object collides with this ball, adds scoreValue through GameController21 on
 * the GameController-tagged object, then destroys the ball.
 */
using UnityEngine;

public class DestroyBallScore21 : MonoBehaviour {

	public int scoreValue;
	private GameController21 gameController21;

	// Se pasa el valor de scoreValue

	// Use this for initialization
	void Start () {
		// Looked up once in Start; FindWithTag returns a single object even if several carry the
		// tag.
		GameObject gameControllerObject = GameObject.FindWithTag ("GameController");
		if (gameControllerObject != null) {
			gameController21 = gameControllerObject.GetComponent<GameController21>();
		}
		if (gameController21 == null) {
			Debug.Log ("Cannot find 'GameController21' script");
		}
	
	}
	
	void OnCollisionEnter (Collision theCollision){
		if (theCollision.gameObject.tag == "Bomb") {
			
						gameController21.AddScore (scoreValue);
						Destroy (gameObject);
				}
		
		
	}
	 
}
