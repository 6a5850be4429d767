/*
 * On each collision with a "Ball"-tagged object, spawns the explosion prefab at this position,
 * turned to a random angle around Z. This object stays in place.
 */
using UnityEngine;

public class Explode : MonoBehaviour {
	
	public GameObject explosion;
	
	// Use this for initialization
	void Start () {
		
	}
	
	void OnExplode(){
		Quaternion rotation = Quaternion.Euler(0, 0, Random.Range(0f, 360f));
		Instantiate (explosion, transform.position, rotation);
		
	}
	
	void OnCollisionEnter (Collision col) {
		if (col.gameObject.tag == "Ball") {
			OnExplode();
		}
		
	}	
	
}
