/*
 * When a Bomb-tagged object collides with this ball, adds scoreValue through GameController18 on
 * the GameController-tagged object, then destroys the ball.
 */
using UnityEngine;

public class DestroyBallScore18 : MonoBehaviour {

	public int scoreValue;
	private GameController18 gameController18;

	// Se pasa el valor de scoreValue

	// Use this for initialization
	void Start () {
		// Looked up once in Start; FindWithTag returns a single object even if several carry the
		// tag.
		GameObject gameControllerObject = GameObject.FindWithTag ("GameController");
		if (gameControllerObject != null) {
			gameController18 = gameControllerObject.GetComponent<GameController18>();
		}
		if (gameController18 == null) {
			Debug.Log ("Cannot find 'GameController18' script");
		}
	
	}
	
	void OnCollisionEnter (Collision theCollision){
		if (theCollision.gameObject.tag == "Bomb") {
			
						gameController18.AddScore (scoreValue);
						Destroy (gameObject);
				}
		
		
	}
	 
}
