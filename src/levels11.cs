/*
 * On click, sets the static numbery.number to 11, replacing any earlier value.
 */
using UnityEngine;

public class levels11 : MonoBehaviour {
	void OnMouseUp()
	{
		numbery.number = 11;
	}
}
