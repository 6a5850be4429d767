/*
 * On click, sets the static numbery.number to 18, replacing any earlier value.
 */
using UnityEngine;

public class levels18 : MonoBehaviour {
	void OnMouseUp()
	{
		numbery.number = 18;
	}
}
