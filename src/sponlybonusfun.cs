/*
 * A click activates SuperPepperObject, clears the X3, X6 and X9 flags on combofun, and sets
 * SPbonusOnly.
 */
using UnityEngine;

[System.Serializable]
public class sponlybonusfun : MonoBehaviour
{
	public GameObject SuperPepperObject;
	
	public sponlybonusfun () {}

	public virtual void OnMouseUp () {
		SuperPepperObject.SetActive(true);
		combofun.X3Bool = false;
		combofun.X6Bool = false;
		combofun.X9Bool = false;
		combofun.SPbonusOnly = true;
	}
}
