/*
 * When a Bomb-tagged object collides with this ball, adds scoreValue through GameController22 on
 * the GameController-tagged object, then destroys the ball.
 */
using UnityEngine;

public class DestroyBallScore22 : MonoBehaviour {

	public int scoreValue;
	private GameController22 gameController22;

	// Se pasa el valor de scoreValue

	// Use this for initialization
	void Start () {
		// Looked up once in Start; FindWithTag returns a single object even if several carry the
		// tag.
		GameObject gameControllerObject = GameObject.FindWithTag ("GameController");
		if (gameControllerObject != null) {
			gameController22 = gameControllerObject.GetComponent<GameController22>();
		}
		if (gameController22 == null) {
			Debug.Log ("Cannot find 'GameController22' script");
		}
	
	}
	
	void OnCollisionEnter (Collision theCollision){
		if (theCollision.gameObject.tag == "Bomb") {
			
						gameController22.AddScore (scoreValue);
						Destroy (gameObject);
				}
		
		
	}
	 
}
