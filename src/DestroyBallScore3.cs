/*
 * When a Bomb-tagged object collides with this ball, adds scoreValue through GameController3 on
 * the GameController-tagged object, then destroys the ball.
 */
using UnityEngine;

public class DestroyBallScore3 : MonoBehaviour {

	public int scoreValue;
	private GameController3 gameController3;

	// Se pasa el valor de scoreValue

	// Use this for initialization
	void Start () {
		// Looked up once in Start; FindWithTag returns a single object even if several carry the
		// tag.
		GameObject gameControllerObject = GameObject.FindWithTag ("GameController");
		if (gameControllerObject != null) {
			gameController3 = gameControllerObject.GetComponent<GameController3>();
		}
		if (gameController3 == null) {
			Debug.Log ("Cannot find 'GameController3' script");
		}
	
	}
	
	void OnCollisionEnter (Collision theCollision){
		if (theCollision.gameObject.tag == "Bomb") {
			
						gameController3.AddScore (scoreValue);
						Destroy (gameObject);
				}
		
		
	}
	 
}
