/*
 * When a Ball-tagged object collides, clears Firelazer.readynow until two seconds after the last
 * such hit, then sets it back.
 */
using UnityEngine;
using System.Collections;

public class fireweak : MonoBehaviour 
{
	private int hits;

	void OnCollisionEnter(Collision col)
	{
		if (col.gameObject.tag == "Ball")
		{
			StartCoroutine(HoldFire());
		}
	}

	IEnumerator HoldFire()
	{		
		Firelazer.readynow = false;
		hits++;
		yield return new WaitForSeconds(2);
		if (--hits > 0) yield break;
		Firelazer.readynow = true;
	}
}
