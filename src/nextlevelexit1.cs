/*
 * On click, hides the completion objects, activates Control again and loads the scene at build
 * index 0.
 */
using UnityEngine;
[System.Serializable]
public class nextlevelexit1 : MonoBehaviour {
	public GameObject Complete;
	public GameObject Star;
	public GameObject Control;
	public GameObject pausefix;
	public GameObject SpecialPanel;

	void OnMouseUp(){
		Complete.SetActive(false);
		Star.SetActive(false);
		pausefix.SetActive(false);
		SpecialPanel.SetActive(false);
		Control.SetActive(true);
		Application.LoadLevel(0);
		}
}
