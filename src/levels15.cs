/*
 * On click, sets the static numbery.number to 15, replacing any earlier value.
 */
using UnityEngine;

public class levels15 : MonoBehaviour {
	void OnMouseUp()
	{
		numbery.number = 15;
	}
}
