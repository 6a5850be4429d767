/*
 * When a Bomb-tagged object collides with this ball, adds scoreValue through GameController14 on
 * the GameController-tagged object, then destroys the ball.
 */
using UnityEngine;

public class DestroyBallScore14 : MonoBehaviour {

	public int scoreValue;
	private GameController14 gameController14;

	// Se pasa el valor de scoreValue

	// Use this for initialization
	void Start () {
		// Looked up once in Start; FindWithTag returns a single object even if several carry the
		// tag.
		GameObject gameControllerObject = GameObject.FindWithTag ("GameController");
		if (gameControllerObject != null) {
			gameController14 = gameControllerObject.GetComponent<GameController14>();
		}
		if (gameController14 == null) {
			Debug.Log ("Cannot find 'GameController14' script");
		}
	
	}
	
	void OnCollisionEnter (Collision theCollision){
		if (theCollision.gameObject.tag == "Bomb") {
			
						gameController14.AddScore (scoreValue);
						Destroy (gameObject);
				}
		
		
	}
	 
}
