/*
 * A click loads the scene whose build index comes after the current one.
 */
using UnityEngine;

[System.Serializable]
public class loadd : MonoBehaviour
{
	public loadd () {}

	public virtual void OnMouseUp () {
		Application.LoadLevel(Application.loadedLevel+1);
	}

	public virtual void Update () {}
}
