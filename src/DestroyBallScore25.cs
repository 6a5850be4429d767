/*
 * When a Bomb-tagged object collides with this ball, adds scoreValue through GameController25 on
 * the GameController-tagged object, then destroys the ball.
 */
using UnityEngine;

public class DestroyBallScore25 : MonoBehaviour {

	public int scoreValue;
	private GameController25 gameController25;

	// Se pasa el valor de scoreValue

	// Use this for initialization
	void Start () {
		// Looked up once in Start; FindWithTag returns a single object even if several carry the
		// tag.
		GameObject gameControllerObject = GameObject.FindWithTag ("GameController");
		if (gameControllerObject != null) {
			gameController25 = gameControllerObject.GetComponent<GameController25>();
		}
		if (gameController25 == null) {
			Debug.Log ("Cannot find 'GameController25' script");
		}
	
	}
	
	void OnCollisionEnter (Collision theCollision){
		if (theCollision.gameObject.tag == "Bomb") {
			
						gameController25.AddScore (scoreValue);
						Destroy (gameObject);
				}
		
		
	}
	 
}
