/*
 * When a Bomb-tagged object collides with this ball, adds scoreValue through GameController24 on
 * the GameController-tagged object, then destroys the ball.
 */
using UnityEngine;

public class DestroyBallScore24 : MonoBehaviour {

	public int scoreValue;
	private GameController24 gameController24;

	// Se pasa el valor de scoreValue

	// Use this for initialization
	void Start () {
		// Looked up once in Start; FindWithTag returns a single object even if several carry the
		// tag.
		GameObject gameControllerObject = GameObject.FindWithTag ("GameController");
		if (gameControllerObject != null) {
			gameController24 = gameControllerObject.GetComponent<GameController24>();
		}
		if (gameController24 == null) {
			Debug.Log ("Cannot find 'GameController24' script");
		}
	
	}
	
	void OnCollisionEnter (Collision theCollision){
		if (theCollision.gameObject.tag == "Bomb") {
			
						gameController24.AddScore (scoreValue);
						Destroy (gameObject);
				}
		
		
	}
	 
}
