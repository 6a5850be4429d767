/*
 * Tints green on hover and white on exit; a click waits half a second, then loads scene index 1.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class SkipIntroButton : MonoBehaviour {


	void OnMouseEnter() {
		renderer.material.color = Color.green;
		}

	void OnMouseExit() {
		renderer.material.color = Color.white;
		}
	
	IEnumerator OnMouseUp(){
		yield return new WaitForSeconds(0.5f);
		Application.LoadLevel(1);
		}


}
