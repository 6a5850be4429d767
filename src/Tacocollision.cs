/*
 * Clears GameControllerBonus1.IncreaseTime whenever this object collides with a "Ball"-tagged
 * object.
 */
using UnityEngine;

public class Tacocollision : MonoBehaviour {

	void OnCollisionEnter(Collision col) {
		if (col.gameObject.tag == "Ball") {
			GameControllerBonus1.IncreaseTime = false;
		}
	}
}
