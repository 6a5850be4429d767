/*
 * When a Bomb-tagged object collides with this ball, adds scoreValue through GameController19 on
 * the GameController-tagged object, then destroys the ball.
 */
using UnityEngine;

public class DestroyBallScore19 : MonoBehaviour {

	public int scoreValue;
	private GameController19 gameController19;

	// Se pasa el valor de scoreValue

	// Use this for initialization
	void Start () {
		// Looked up once in Start; FindWithTag returns a single object even if several carry the
		// tag.
		GameObject gameControllerObject = GameObject.FindWithTag ("GameController");
		if (gameControllerObject != null) {
			gameController19 = gameControllerObject.GetComponent<GameController19>();
		}
		if (gameController19 == null) {
			Debug.Log ("Cannot find 'GameController19' script");
		}
	
	}
	
	void OnCollisionEnter (Collision theCollision){
		if (theCollision.gameObject.tag == "Bomb") {
			
						gameController19.AddScore (scoreValue);
						Destroy (gameObject);
				}
		
		
	}
	 
}
