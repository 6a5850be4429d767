/*
 * Makes the object jitter: it rises 0.01 units, waits 0.1 seconds, then drops back, and repeats
 * for as long as it exists.
 */
using UnityEngine;
using System.Collections;

public class gameobje : MonoBehaviour {
	bool vibrating;

	void Update () {
		// The vibrating flag keeps only one cycle running at a time, so offsets never stack.
		if (!vibrating) StartCoroutine (Vibrate());
	}
	IEnumerator Vibrate () {
		vibrating = true;
		gameObject.transform.position = new Vector3(gameObject.transform.position.x, gameObject.transform.position.y+0.01f, gameObject.transform.position.z);
		yield return new WaitForSeconds (0.1f);
		gameObject.transform.position = new Vector3(gameObject.transform.position.x, gameObject.transform.position.y-0.01f, gameObject.transform.position.z);
		vibrating = false;
	}
}
