/*
 * A click raises Angel.Defense by one, clears the X3, X6 and X9 flags on combofun, and sets
 * PbonusOnly.
 */
using UnityEngine;

[System.Serializable]
public class pbonusonlyfun : MonoBehaviour
{
	public pbonusonlyfun () {}

	public virtual void OnMouseUp () {
		Angel.Defense +=  1;
		combofun.X3Bool = false;
		combofun.X6Bool = false;
		combofun.X9Bool = false;
		combofun.PbonusOnly = true;
	}
}
