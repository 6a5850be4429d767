/*
 * On click, hides the level-end objects, sets Angel.Defense back to 1, loads scene 0 and restores
 * normal time.
 */
using UnityEngine;
[System.Serializable]
public class nexlevelexit2 : MonoBehaviour {
	public GameObject Cong;
	public GameObject GoText;
	public GameObject tella;
	public GameObject parch;
	public GameObject exit;
	public GameObject next;
	public GameObject HatImage;
	public GameObject pausefix;
	public GameObject SpecialPanel;
	
	void OnMouseUp(){
		Cong.SetActive(false);
		GoText.SetActive(false);
		tella.SetActive(false);
		parch.SetActive(false);
		exit.SetActive(false);
		next.SetActive(false);
		HatImage.SetActive(false);
		SpecialPanel.SetActive(false);
		Angel.Defense=1;
		pausefix.SetActive(false);
		Application.LoadLevel(0);
		// timeScale is global and stays as set across scene loads, so the end screen's pause would
		// otherwise carry over.
		Time.timeScale =1;

		}

}
