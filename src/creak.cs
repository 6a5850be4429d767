/*
 * When this object hits one named "PlankSprite1", it enables the attached AudioSource for half a
 * second and then disables it.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class creak : MonoBehaviour
{
	public creak () {}

	public IEnumerator OnCollisionEnter (Collision col) {
		if(col.gameObject.name == "PlankSprite1") {
			audio.enabled = true;
			yield return new WaitForSeconds(0.5f);
			audio.enabled = false;
		}
	}
}
