/*
 * When a Bomb-tagged object collides with this ball, adds scoreValue through GameController5 on
 * the GameController-tagged object, then destroys the ball.
 */
using UnityEngine;

public class DestroyBallScore5 : MonoBehaviour {

	public int scoreValue;
	private GameController5 gameController5;

	// Se pasa el valor de scoreValue

	// Use this for initialization
	void Start () {
		// Looked up once in Start; FindWithTag returns a single object even if several carry the
		// tag.
		GameObject gameControllerObject = GameObject.FindWithTag ("GameController");
		if (gameControllerObject != null) {
			gameController5 = gameControllerObject.GetComponent<GameController5>();
		}
		if (gameController5 == null) {
			Debug.Log ("Cannot find 'GameController5' script");
		}
	
	}
	
	void OnCollisionEnter (Collision theCollision){
		if (theCollision.gameObject.tag == "Bomb") {
			
						gameController5.AddScore (scoreValue);
						Destroy (gameObject);
				}
		
		
	}
	 
}
