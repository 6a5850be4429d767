/*
 * When a Bomb-tagged object collides with this ball, adds scoreValue through GameController11 on
 * the GameController-tagged object, then destroys the ball.
 */
using UnityEngine;

public class DestroyBallScore11 : MonoBehaviour {

	public int scoreValue;
	private GameController11 gameController11;

	// Se pasa el valor de scoreValue

	// Use this for initialization
	void Start () {
		// Looked up once in Start; FindWithTag returns a single object even if several carry the
		// tag.
		GameObject gameControllerObject = GameObject.FindWithTag ("GameController");
		if (gameControllerObject != null) {
			gameController11 = gameControllerObject.GetComponent<GameController11>();
		}
		if (gameController11 == null) {
			Debug.Log ("Cannot find 'GameController11' script");
		}
	
	}
	
	void OnCollisionEnter (Collision theCollision){
		if (theCollision.gameObject.tag == "Bomb") {
			
						gameController11.AddScore (scoreValue);
						Destroy (gameObject);
				}
		
		
	}
	 
}
