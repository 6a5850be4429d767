/*
 * On click release, loads the scene after the current one by build index, for example 3 after 2.
 */
using UnityEngine;

[System.Serializable]
public class appnext: MonoBehaviour {

	public void OnMouseUp()
	{
		Application.LoadLevel((Application.loadedLevel) + 1);
	}
}
