/*
 * On click, sets GameControllerBonus1.acbe to true.
 */
using UnityEngine;

public class BonusActivator : MonoBehaviour {

	void OnMouseUp () {
		GameControllerBonus1.acbe = true;
		}
	void Update () {

	}
}
