/*
 * When a Bomb-tagged object collides with this ball, adds scoreValue through GameController13 on
 * the GameController-tagged object, then destroys the ball.
 */
using UnityEngine;

public class DestroyBallScore13 : MonoBehaviour {

	public int scoreValue;
	private GameController13 gameController13;

	// Se pasa el valor de scoreValue

	// Use this for initialization
	void Start () {
		// Looked up once in Start; FindWithTag returns a single object even if several carry the
		// tag.
		GameObject gameControllerObject = GameObject.FindWithTag ("GameController");
		if (gameControllerObject != null) {
			gameController13 = gameControllerObject.GetComponent<GameController13>();
		}
		if (gameController13 == null) {
			Debug.Log ("Cannot find 'GameController13' script");
		}
	
	}
	
	void OnCollisionEnter (Collision theCollision){
		if (theCollision.gameObject.tag == "Bomb") {
			
						gameController13.AddScore (scoreValue);
						Destroy (gameObject);
				}
		
		
	}
	 
}
