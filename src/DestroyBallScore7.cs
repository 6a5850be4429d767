/*
 * When a Bomb-tagged object collides with this ball, adds scoreValue through GameController7 on
 * the GameController-tagged object, then destroys the ball.
 */
using UnityEngine;

public class DestroyBallScore7 : MonoBehaviour {

	public int scoreValue;
	private GameController7 gameController7;

	// Se pasa el valor de scoreValue

	// Use this for initialization
	void Start () {
		// Looked up once in Start; FindWithTag returns a single object even if several carry the
		// tag.
		GameObject gameControllerObject = GameObject.FindWithTag ("GameController");
		if (gameControllerObject != null) {
			gameController7 = gameControllerObject.GetComponent<GameController7>();
		}
		if (gameController7 == null) {
			Debug.Log ("Cannot find 'GameController7' script");
		}
	
	}
	
	void OnCollisionEnter (Collision theCollision){
		if (theCollision.gameObject.tag == "Bomb") {
			
						gameController7.AddScore (scoreValue);
						Destroy (gameObject);
				}
		
		
	}
	 
}
