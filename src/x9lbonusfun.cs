/*
 * Click clears three combofun flags, takes 6 from ComboX, and sets x9Lbonus.
 */
using UnityEngine;

public class x9lbonusfun : MonoBehaviour {

	void OnMouseUp()
	{
		combofun.X3Bool = false;
		combofun.X6Bool = false;
		combofun.X9Bool = false;
		combofun.ComboX = combofun.ComboX - 6;
		combofun.x9Lbonus = true;
	}
}
