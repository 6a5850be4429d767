/*
 * When a Bomb-tagged object collides with this ball, adds scoreValue through GameController16 on
 * the GameController-tagged object, then destroys the ball.
 */
using UnityEngine;

public class DestroyBallScore16 : MonoBehaviour {

	public int scoreValue;
	private GameController16 gameController16;

	// Se pasa el valor de scoreValue

	// Use this for initialization
	void Start () {
		// Looked up once in Start; FindWithTag returns a single object even if several carry the
		// tag.
		GameObject gameControllerObject = GameObject.FindWithTag ("GameController");
		if (gameControllerObject != null) {
			gameController16 = gameControllerObject.GetComponent<GameController16>();
		}
		if (gameController16 == null) {
			Debug.Log ("Cannot find 'GameController16' script");
		}
	
	}
	
	void OnCollisionEnter (Collision theCollision){
		if (theCollision.gameObject.tag == "Bomb") {
			
						gameController16.AddScore (scoreValue);
						Destroy (gameObject);
				}
		
		
	}
	 
}
