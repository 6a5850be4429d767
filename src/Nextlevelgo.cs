/*
 * A click hides the level-complete overlays, turns Control on, loads the next scene and adds three
 * to HealthControl.LIVES, so remaining lives carry over: 2 becomes 5.
 */
using UnityEngine;

public class Nextlevelgo : MonoBehaviour {
	public GameObject Complete;
	public GameObject Star;
	public GameObject pausefix;
	public GameObject sp;
	public GameObject Control;
	void OnMouseUp() {
		
		Complete.SetActive(false);
		Star.SetActive(false);
		pausefix.SetActive(false);
		sp.SetActive(false);
		Control.SetActive(true);
		Application.LoadLevel (Application.loadedLevel + 1);
		HealthControl.LIVES += 3;
	}
}
