/*
 * On click, sets the static numbery.number to 10, replacing any earlier value.
 */
using UnityEngine;

public class levels10 : MonoBehaviour {
	void OnMouseUp()
	{
		numbery.number = 10;
	}
}
