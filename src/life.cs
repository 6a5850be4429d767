/*
 * A collision with an object tagged Life adds one to HealthControl.LIVES.
 */
using UnityEngine;

public class life : MonoBehaviour {
	void OnCollisionEnter(Collision col) 
	{
		if (col.gameObject.tag == "Life") 
			HealthControl.LIVES = HealthControl.LIVES + 1;
	}
}
