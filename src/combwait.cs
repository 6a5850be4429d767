/*
 * As a coroutine, waits 1.5 seconds, then destroys this script's own GameObject.
 */
using UnityEngine;
using System.Collections;

public class combwait : MonoBehaviour {


	IEnumerator Main () {
		yield return new WaitForSeconds (1.5f);
		Destroy (gameObject);
	}
}
