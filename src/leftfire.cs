/*
 * A click stores control mode 1 under "Cont", which controllerchange reads.
 */
using UnityEngine;

[System.Serializable]
public class leftfire : MonoBehaviour
{
	public leftfire () {}

	public virtual void OnMouseUp () {
		PlayerPrefs.SetFloat("Cont", 1);
	}
}
