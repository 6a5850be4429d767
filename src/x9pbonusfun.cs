/*
 * Click adds one Angel.Defense, clears three combofun flags, takes 3 from ComboX, and sets
 * x9Pbonus.
 */
using UnityEngine;

public class x9pbonusfun : MonoBehaviour {
	void OnMouseUp()
	{
		Angel.Defense = Angel.Defense + 1;
		combofun.X3Bool = false;
		combofun.X6Bool = false;
		combofun.X9Bool = false;
		combofun.ComboX = combofun.ComboX - 3;
		combofun.x9Pbonus = true;
	}
}
