/*
 * A click stores control mode 2 under "Cont", which controllerchange reads.
 */
using UnityEngine;

[System.Serializable]
public class rightfire : MonoBehaviour
{
	public rightfire () {}

	public virtual void OnMouseUp () {
		PlayerPrefs.SetFloat("Cont", 2);
	}
}
