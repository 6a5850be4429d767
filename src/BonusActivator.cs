/*
 * On click, sets GameControllerBonus1.ShowButtons to true.
 */
using UnityEngine;

public class BonusActivator : MonoBehaviour {

	void OnMouseUp () {
		GameControllerBonus1.ShowButtons = true;
		}
	void Update () {

	}
}
