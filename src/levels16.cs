/*
 * On click, sets the static numbery.number to 16, replacing any earlier value.
 */
using UnityEngine;

public class levels16 : MonoBehaviour {
	void OnMouseUp()
	{
		numbery.number = 16;
	}
}
