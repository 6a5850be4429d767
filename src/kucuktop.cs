/*
 * Five seconds after start, swaps MinBall for NormBall at the same position.
 */
using UnityEngine;
using System.Collections;

public class kucuktop : MonoBehaviour {
	public Vector3 CharacterPos; 
	public GameObject MinBall;
	public GameObject NormBall;
	
	IEnumerator Start()
    	{
       		 yield return new WaitForSeconds(5);
		CharacterPos = MinBall.transform.position;
		MinBall.SetActive(false);
		NormBall.SetActive(true);
		NormBall.transform.position = CharacterPos;
		// Velocity is read from this object's own rigidbody, with z forced to 0.
		NormBall.rigidbody.velocity = new Vector3(rigidbody.velocity.x, rigidbody.velocity.y, 0);

    }
}
