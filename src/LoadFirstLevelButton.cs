/*
 * When the mouse is released over this object, loads the scene at build index 0.
 */
using UnityEngine;

[System.Serializable]
public class LoadFirstLevelButton: MonoBehaviour {

	public void OnMouseUp()
	{
		Application.LoadLevel(0);
	}
}
