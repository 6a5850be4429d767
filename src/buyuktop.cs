/*
 * A collision with an object tagged Bomb deactivates BigBall.
 */
using UnityEngine;

public class buyuktop : MonoBehaviour {


	void Start () {
	
	}
	public GameObject BigBall;

	void OnCollisionEnter(Collision col) 
	{
		if (col.gameObject.tag == "Bomb")
		BigBall.SetActive(false);
	}
}
