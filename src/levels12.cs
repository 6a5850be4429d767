/*
 * On click, sets the static numbery.number to 12, replacing any earlier value.
 */
using UnityEngine;

public class levels12 : MonoBehaviour {
	void OnMouseUp()
	{
		numbery.number = 12;
	}
}
