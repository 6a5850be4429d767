/*
 * Half a second after a click, loads the scene at build index 2.
 */
using UnityEngine;
using System.Collections;

public class LoadLevelTwoButton : MonoBehaviour {
	IEnumerator OnMouseUp()
	{yield return new WaitForSeconds(0.5f);
		Application.LoadLevel (2);
	}
}
