/*
 * When a Bomb-tagged object collides with this ball, adds scoreValue through GameController4 on
 * the GameController-tagged object, then destroys the ball.
 */
using UnityEngine;

public class DestroyBallScore4 : MonoBehaviour {

	public int scoreValue;
	private GameController4 gameController4;

	// Se pasa el valor de scoreValue

	// Use this for initialization
	void Start () {
		// Looked up once in Start; FindWithTag returns a single object even if several carry the
		// tag.
		GameObject gameControllerObject = GameObject.FindWithTag ("GameController");
		if (gameControllerObject != null) {
			gameController4 = gameControllerObject.GetComponent<GameController4>();
		}
		if (gameController4 == null) {
			Debug.Log ("Cannot find 'GameController4' script");
		}
	
	}
	
	void OnCollisionEnter (Collision theCollision){
		if (theCollision.gameObject.tag == "Bomb") {
			
						gameController4.AddScore (scoreValue);
						Destroy (gameObject);
				}
		
		
	}
	 
}
