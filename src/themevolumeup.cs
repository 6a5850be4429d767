/*
 * On click, sets the static flag audiooo.ACvolup to true.
 */
using UnityEngine;

public class themevolumeup : MonoBehaviour {

	void OnMouseUp()
	{
		audiooo.ACvolup = true;
	}
}
