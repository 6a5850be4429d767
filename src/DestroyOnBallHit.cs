/*
 * Destroys this object when an object tagged Ball collides with it.
 */
using UnityEngine;
[System.Serializable]
public class DestroyOnBallHit : MonoBehaviour {
	void OnCollisionEnter(Collision theCollision){
		if(theCollision.gameObject.tag == "Ball"){
			Destroy(gameObject);}
	}


}
