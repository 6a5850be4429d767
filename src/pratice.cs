/*
 * A click waits half a second and then loads the next scene by build index.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class pratice : MonoBehaviour
{
	public pratice () {}

	public IEnumerator OnMouseUp () {
		yield return new WaitForSeconds(0.5f);
		Application.LoadLevel(Application.loadedLevel+1);
	}
}
