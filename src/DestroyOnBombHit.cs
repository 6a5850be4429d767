/*
 * Destroys this object when an object tagged Bomb collides with it.
 */
using UnityEngine;
[System.Serializable]
public class DestroyOnBombHit : MonoBehaviour {
	
	void OnCollisionEnter(Collision theCollision){
		if(theCollision.gameObject.tag == "Bomb"){
			Destroy(gameObject);}
	}
	}
