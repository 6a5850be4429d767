/*
 * Only at start: an object spawned below y = -2.5 gets a push up and to the right, with force (15,
 * 100, 0).
 */
using UnityEngine;

public class balllimit2 : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		if (rigidbody.position.y<-2.5)
		{
			rigidbody.AddForce(15, 100, 0);
		}
	}
	
}
