/*
 * When a Bomb-tagged object collides with this ball, adds scoreValue through GameController2 on
 * the GameController-tagged object, then destroys the ball.
 */
using UnityEngine;

public class DestroyBallScore2 : MonoBehaviour {

	public int scoreValue;
	private GameController2 gameController2;

	// Se pasa el valor de scoreValue

	// Use this for initialization
	void Start () {
		// Looked up once in Start; FindWithTag returns a single object even if several carry the
		// tag.
		GameObject gameControllerObject = GameObject.FindWithTag ("GameController");
		if (gameControllerObject != null) {
			gameController2 = gameControllerObject.GetComponent<GameController2>();
		}
		if (gameController2 == null) {
			Debug.Log ("Cannot find 'GameController2' script");
		}
	
	}
	
	void OnCollisionEnter (Collision theCollision){
		if (theCollision.gameObject.tag == "Bomb") {
			
						gameController2.AddScore (scoreValue);
						Destroy (gameObject);
				}
		
		
	}
	 
}
