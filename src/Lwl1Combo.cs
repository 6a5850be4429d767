/*
 * On click release, sets combo.ComboX to 0 and turns on combo's X3, X6 and X9 flags.
 */
using UnityEngine;

[System.Serializable]
public class Lwl1Combo: MonoBehaviour {

	public void OnMouseUp()
	{
		combo.ComboX = 0;
		combo.X3Bool = true;
		combo.X6Bool = true;
		combo.X9Bool = true;
	}
}
