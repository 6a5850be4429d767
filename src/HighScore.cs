/*
 * Half a second after a click, shows the kb object and hides the main menu.
 */
using UnityEngine;
using System.Collections;

public class HighScore : MonoBehaviour {
	public GameObject kb;
	public GameObject MainMenu;
	IEnumerator OnMouseUp()
	{yield return new WaitForSeconds(0.5f);
				kb.SetActive(true);MainMenu.SetActive(false);
				}
}
