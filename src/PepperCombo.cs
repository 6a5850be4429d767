/*
 * Sets the static combo.Ready flag whenever a "Ball"-tagged object hits this object.
 */
using UnityEngine;

public class PepperCombo : MonoBehaviour {
	void OnCollisionEnter(Collision col)	
	{if (col.gameObject.tag == "Ball" ) {
			combo.Ready = true;
		}
	}
}
