/*
 * On click, sets the static flag audiooo.ACvol to true.
 */
using UnityEngine;

public class themevolume : MonoBehaviour {

	void OnMouseUp()
	{
		audiooo.ACvol = true;
	}
}
