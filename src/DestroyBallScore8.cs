/*
 * When a Bomb-tagged object collides with this ball, adds scoreValue through GameController8 on
 * the GameController-tagged object, then destroys the ball.
 */
using UnityEngine;

public class DestroyBallScore8 : MonoBehaviour {

	public int scoreValue;
	private GameController8 gameController8;

	// Se pasa el valor de scoreValue

	// Use this for initialization
	void Start () {
		// Looked up once in Start; FindWithTag returns a single object even if several carry the
		// tag.
		GameObject gameControllerObject = GameObject.FindWithTag ("GameController");
		if (gameControllerObject != null) {
			gameController8 = gameControllerObject.GetComponent<GameController8>();
		}
		if (gameController8 == null) {
			Debug.Log ("Cannot find 'GameController8' script");
		}
	
	}
	
	void OnCollisionEnter (Collision theCollision){
		if (theCollision.gameObject.tag == "Bomb") {
			
						gameController8.AddScore (scoreValue);
						Destroy (gameObject);
				}
		
		
	}
	 
}
