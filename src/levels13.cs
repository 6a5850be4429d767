/*
 * On click, sets the static numbery.number to 13, replacing any earlier value.
 */
using UnityEngine;

public class levels13 : MonoBehaviour {
	void OnMouseUp()
	{
		numbery.number = 13;
	}
}
