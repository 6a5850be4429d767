/*
 * On click release, clears combofun's X3, X6 and X9 flags and sets LbonusOnly.
 */
using UnityEngine;

[System.Serializable]
public class Lbonusonlyfun: MonoBehaviour {

	public void OnMouseUp()
	{
		combofun.X3Bool = false;
		combofun.X6Bool = false;
		combofun.X9Bool = false;
		combofun.LbonusOnly = true;
	}
}
