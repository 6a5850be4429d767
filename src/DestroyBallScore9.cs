/*
 * When a Bomb-tagged object collides with this ball, adds scoreValue through GameController9 on
 * the GameController-tagged object, then destroys the ball.
 */
using UnityEngine;

public class DestroyBallScore9 : MonoBehaviour {

	public int scoreValue;
	private GameController9 gameController9;

	// Se pasa el valor de scoreValue

	// Use this for initialization
	void Start () {
		// Looked up once in Start; FindWithTag returns a single object even if several carry the
		// tag.
		GameObject gameControllerObject = GameObject.FindWithTag ("GameController");
		if (gameControllerObject != null) {
			gameController9 = gameControllerObject.GetComponent<GameController9>();
		}
		if (gameController9 == null) {
			Debug.Log ("Cannot find 'GameController9' script");
		}
	
	}
	
	void OnCollisionEnter (Collision theCollision){
		if (theCollision.gameObject.tag == "Bomb") {
			
						gameController9.AddScore (scoreValue);
						Destroy (gameObject);
				}
		
		
	}
	 
}
