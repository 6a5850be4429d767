/*
 * When a Bomb-tagged object collides with this ball, adds scoreValue through GameController15 on
 * the GameController-tagged object, then destroys the ball.
 */
using UnityEngine;

public class DestroyBallScore15 : MonoBehaviour {

	public int scoreValue;
	private GameController15 gameController15;

	// Se pasa el valor de scoreValue

	// Use this for initialization
	void Start () {
		// Looked up once in Start; FindWithTag returns a single object even if several carry the
		// tag.
		GameObject gameControllerObject = GameObject.FindWithTag ("GameController");
		if (gameControllerObject != null) {
			gameController15 = gameControllerObject.GetComponent<GameController15>();
		}
		if (gameController15 == null) {
			Debug.Log ("Cannot find 'GameController15' script");
		}
	
	}
	
	void OnCollisionEnter (Collision theCollision){
		if (theCollision.gameObject.tag == "Bomb") {
			
						gameController15.AddScore (scoreValue);
						Destroy (gameObject);
				}
		
		
	}
	 
}
