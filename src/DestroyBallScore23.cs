/*
 * When a Bomb-tagged object collides with this ball, adds scoreValue through GameController23 on
 * the GameController-tagged object, then destroys the ball.
 */
using UnityEngine;

public class DestroyBallScore23 : MonoBehaviour {

	public int scoreValue;
	private GameController23 gameController23;

	// Se pasa el valor de scoreValue

	// Use this for initialization
	void Start () {
		// Looked up once in Start; FindWithTag returns a single object even if several carry the
		// tag.
		GameObject gameControllerObject = GameObject.FindWithTag ("GameController");
		if (gameControllerObject != null) {
			gameController23 = gameControllerObject.GetComponent<GameController23>();
		}
		if (gameController23 == null) {
			Debug.Log ("Cannot find 'GameController23' script");
		}
	
	}
	
	void OnCollisionEnter (Collision theCollision){
		if (theCollision.gameObject.tag == "Bomb") {
			
						gameController23.AddScore (scoreValue);
						Destroy (gameObject);
				}
		
		
	}
	 
}
