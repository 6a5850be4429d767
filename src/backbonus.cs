/*
 * On click release, waits half a second as a coroutine, then hides the bonus panel and shows
 * MainMenu.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class backbonus: MonoBehaviour {

	public GameObject bonus;
	public GameObject MainMenu;
	
	public  IEnumerator OnMouseUp()
	{
		yield return new WaitForSeconds(0.5f);
		bonus.SetActive(false);
		MainMenu.SetActive(true);
	}
}
