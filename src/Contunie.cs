/*
 * A click sets time scale to 1, waits half a second, loads the next scene by build index and
 * resets lives to three.
 */
using UnityEngine;
using System.Collections;

public class Contunie : MonoBehaviour {

	IEnumerator OnMouseUp()
	{Time.timeScale = 1;
		// This wait only runs out because time scale was set to 1 just before it.
		yield return new WaitForSeconds(0.5f);
		Application.LoadLevel (Application.loadedLevel + 1);
		HealthControl.LIVES = 3;}
}
