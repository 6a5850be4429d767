/*
 * Runs a countdown as a coroutine when the level starts. It hides the back button, shows three
 * numbered images and then a final prompt one second apart, and keeps the control and pause
 * colliders off until the countdown ends.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class countfun : MonoBehaviour
{
	public GameObject comboFix;
	
	public GameObject pause;
	public GameObject lvl;
	public GameObject lets;
	public GameObject count3;
	public GameObject count2;
	public GameObject count;
	
	public GameObject back;
	
	public GameObject contleft;
	public GameObject contright;
	public GameObject fire;
	
	public IEnumerator Start () {
		
		back.SetActive(false);
		
		//Поправка не пипать
		lvl.SetActive(true);
		ShowCountdownStep(count3, false);
		yield return new WaitForSeconds(1);
		
		lvl.SetActive(true);
		ShowCountdownStep(count2, false);
		yield return new WaitForSeconds(1);
		
		lvl.SetActive(false);
		ShowCountdownStep(count, false);
		yield return new WaitForSeconds(1);
		
		ShowCountdownStep(lets, false);
		yield return new WaitForSeconds(1);
		
		ShowCountdownStep(null, false);
		yield return new WaitForSeconds(0.1f);
		
		ShowCountdownStep(null, true);
		
		back.SetActive(true);
	}

	/// <summary>
	/// Shows only the given step image, and null hides all four. When playable is true, it turns on
	/// the control and pause colliders and hides comboFix.
	/// </summary>
	private void ShowCountdownStep (GameObject shown, bool playable) {
		comboFix.SetActive(!playable);
		pause.collider.enabled = playable;
		count3.SetActive(shown == count3);
		count2.SetActive(shown == count2);
		count.SetActive(shown == count);
		lets.SetActive(shown == lets);
		contleft.collider.enabled = playable;
		contright.collider.enabled = playable;
		fire.collider.enabled = playable;
	}
}
