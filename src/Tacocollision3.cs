/*
 * Clears GameControllerBonus3.IncreaseTime whenever this object collides with a "Ball"-tagged
 * object.
 */
using UnityEngine;

public class Tacocollision3 : MonoBehaviour {
	
	void OnCollisionEnter(Collision col) {
		if (col.gameObject.tag == "Ball") {
			GameControllerBonus3.IncreaseTime = false;
		}
	}
}
