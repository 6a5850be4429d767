/*
 * A click shows the exit object and hides the four pause-menu objects, moving from the pause
 * screen to the exit view.
 */
using UnityEngine;

public class pauseback : MonoBehaviour {

	public GameObject Pause1;
	public GameObject Pause2;
	public GameObject Pause3;
	public GameObject Pause4;
	public GameObject exit;

	void OnMouseUp () {
		
		exit.SetActive(true);
		Pause1.SetActive(false);
		Pause2.SetActive(false);
		Pause3.SetActive(false);
		Pause4.SetActive(false);
		
		}
}
