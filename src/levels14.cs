/*
 * On click, sets the static numbery.number to 14, replacing any earlier value.
 */
using UnityEngine;

public class levels14 : MonoBehaviour {
	void OnMouseUp()
	{
		numbery.number = 14;
	}
}
