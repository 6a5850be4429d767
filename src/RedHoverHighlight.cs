/*
 * Tints this object's material red under the pointer and white again when the pointer leaves.
 */
using UnityEngine;
[System.Serializable]
public class RedHoverHighlight : MonoBehaviour {
	
	void OnMouseEnter() {
		renderer.material.color = Color.red;
		}
	
	void OnMouseExit() {
		renderer.material.color = Color.white;
		}


}
