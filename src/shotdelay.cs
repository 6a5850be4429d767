/*
 * Touching a "DoubleShot" object swaps FireObject for DSObject for 25 seconds.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class shotdelay : MonoBehaviour
{
	public GameObject DSObject;
	public GameObject FireObject;
	private int pickups;
	
	public shotdelay () {}

	public IEnumerator OnCollisionEnter (Collision col) {
		if(col.gameObject.tag == "DoubleShot") {
			DSObject.SetActive(true);
			FireObject.SetActive(false);
			pickups++;
			yield return new WaitForSeconds(25);
			// pickups counts the running timers, so only the timer of the latest pickup restores
			// FireObject and older timers do nothing.
			if (--pickups > 0) yield break;
			DSObject.SetActive(false);
			FireObject.SetActive(true);
		}
	}
}
