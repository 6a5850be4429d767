/*
 * Half a second after a click, hides the high-score panel and shows the main menu again.
 */
using UnityEngine;
using System.Collections;

public class BackMainMenu : MonoBehaviour {

	public GameObject HighScore;
	public GameObject MainMenu;

	IEnumerator OnMouseUp()
	{yield return new WaitForSeconds(0.5f);
				HighScore.SetActive(false);MainMenu.SetActive(true);
				}
}
