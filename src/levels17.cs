/*
 * On click, sets the static numbery.number to 17, replacing any earlier value.
 */
using UnityEngine;

public class levels17 : MonoBehaviour {
	void OnMouseUp()
	{
		numbery.number = 17;
	}
}
