/*
 * Clearing the flag on click means Loading skips its trigger in every later Start.
 */
using UnityEngine;

public class LoadingDismisser : MonoBehaviour {


	void OnMouseUp () {
		Loading.loading = false;
	}
}
