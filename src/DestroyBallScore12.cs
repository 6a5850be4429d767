/*
 * When a Bomb-tagged object collides with this ball, adds scoreValue through GameController12 on
 * the GameController-tagged object, then destroys the ball.
 */
using UnityEngine;

public class DestroyBallScore12 : MonoBehaviour {

	public int scoreValue;
	private GameController12 gameController12;

	// Se pasa el valor de scoreValue

	// Use this for initialization
	void Start () {
		// Looked up once in Start; FindWithTag returns a single object even if several carry the
		// tag.
		GameObject gameControllerObject = GameObject.FindWithTag ("GameController");
		if (gameControllerObject != null) {
			gameController12 = gameControllerObject.GetComponent<GameController12>();
		}
		if (gameController12 == null) {
			Debug.Log ("Cannot find 'GameController12' script");
		}
	
	}
	
	void OnCollisionEnter (Collision theCollision){
		if (theCollision.gameObject.tag == "Bomb") {
			
						gameController12.AddScore (scoreValue);
						Destroy (gameObject);
				}
		
		
	}
	 
}
