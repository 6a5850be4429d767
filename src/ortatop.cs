/*
 * Five seconds after start, swaps MedBall for BigBall at the same position.
 */
using UnityEngine;
using System.Collections;

public class ortatop : MonoBehaviour {
		public Vector3 CharacterPos; 
		public GameObject MedBall;
		public GameObject BigBall;

		IEnumerator Start()
		    {
		       		 yield return new WaitForSeconds(5);
			CharacterPos = MedBall.transform.position;
			MedBall.SetActive(false);
			BigBall.SetActive(true);
		BigBall.transform.position = CharacterPos;
		// Velocity is read from this object's own rigidbody, with z forced to 0.
		BigBall.rigidbody.velocity = new Vector3(rigidbody.velocity.x, rigidbody.velocity.y, 0);

		    }
}
