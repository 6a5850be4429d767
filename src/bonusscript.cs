/*
 * On click release, waits half a second as a coroutine, then shows Bonus and hides MainMenu, the
 * reverse of backbonus.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class bonusscript: MonoBehaviour {

	public GameObject Bonus;
	public GameObject MainMenu;
	
	public  IEnumerator OnMouseUp()
	{
		yield return new WaitForSeconds(0.5f);
		Bonus.SetActive(true);
		MainMenu.SetActive(false);
	}
}
