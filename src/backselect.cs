/*
 * On click release, loads the scene at build index 2.
 */
using UnityEngine;

[System.Serializable]
public class backselect: MonoBehaviour {

	public void OnMouseUp()
	{
		Application.LoadLevel(2);
	}
}
