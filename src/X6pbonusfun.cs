/*
 * On click release, raises Angel.Defense by one, clears combofun's X3/X6/X9 flags, subtracts 3
 * from ComboX and sets x6Pbonus.
 */
using UnityEngine;

[System.Serializable]
public class X6pbonusfun: MonoBehaviour {

	public void OnMouseUp()
	{
		Angel.Defense++;
		combofun.X3Bool = false;
		combofun.X6Bool = false;
		combofun.X9Bool = false;
		combofun.ComboX -= 3;
		combofun.x6Pbonus = true;
	}
}
