/*
 * Each collision with an object named "Taco" lowers the shared Angel.Defense by one.
 */
using UnityEngine;

public class BallDead : MonoBehaviour {


	void OnCollisionEnter(Collision col)
	{
		if( col.gameObject.name == "Taco" )
			Angel.Defense -= 1;
		
	}
}
