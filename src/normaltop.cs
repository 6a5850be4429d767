/*
 * Five seconds after start, swaps NormBall for MedBall at the same position.
 */
using UnityEngine;
using System.Collections;

public class normaltop : MonoBehaviour {
	public Vector3 CharacterPos; 
	public GameObject NormBall;
	public GameObject MedBall;
	
	IEnumerator Start()
    	{
       		 yield return new WaitForSeconds(5);
		CharacterPos = NormBall.transform.position;
		NormBall.SetActive(false);
		MedBall.SetActive(true);
		MedBall.transform.position = CharacterPos;
		// Velocity is read from this object's own rigidbody, with z forced to 0.
		MedBall.rigidbody.velocity = new Vector3(rigidbody.velocity.x, rigidbody.velocity.y, 0);

    }
}
