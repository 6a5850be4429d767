/*
 * On click, sets the static numbery.number to 1, replacing any earlier value.
 */
using UnityEngine;

public class levels1 : MonoBehaviour {

	void OnMouseUp()
	{
		numbery.number = 1;
	}
}
