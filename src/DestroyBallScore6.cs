/*
 * When a Bomb-tagged object collides with this ball, adds scoreValue through GameController6 on
 * the GameController-tagged object, then destroys the ball.
 */
using UnityEngine;

public class DestroyBallScore6 : MonoBehaviour {

	public int scoreValue;
	private GameController6 gameController6;

	// Se pasa el valor de scoreValue

	// Use this for initialization
	void Start () {
		// Looked up once in Start; FindWithTag returns a single object even if several carry the
		// tag.
		GameObject gameControllerObject = GameObject.FindWithTag ("GameController");
		if (gameControllerObject != null) {
			gameController6 = gameControllerObject.GetComponent<GameController6>();
		}
		if (gameController6 == null) {
			Debug.Log ("Cannot find 'GameController6' script");
		}
	
	}
	
	void OnCollisionEnter (Collision theCollision){
		if (theCollision.gameObject.tag == "Bomb") {
			
						gameController6.AddScore (scoreValue);
						Destroy (gameObject);
				}
		
		
	}
	 
}
