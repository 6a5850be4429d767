/*
 * Ends the level when a "Ball" hits this object. It disables the left and right controls, swaps
 * the real fire for firefake, shows the fix overlays, stops TimesUpRestart's timer and plays the
 * death animation.
 */
using UnityEngine;
using System.Collections;

public class Gameoverlvl1 : MonoBehaviour {
	public GameObject GameOver ;
	public GameObject pausefix;
	public GameObject fire;
	public GameObject firefake;
	public GameObject contleft;
	public GameObject contright;
	public TextMesh gameoverTextt;
	public GameObject Spepperfix;

	private Animator anim;
	
	IEnumerator OnCollisionEnter(Collision col)

	{
		if( col.gameObject.tag == "Ball")

		{
			contleft.collider.enabled = false;
			contright.collider.enabled = false;
			fire.SetActive(false);
			firefake.SetActive(true);
			pausefix.SetActive(true);
			Spepperfix.SetActive(true);
			TimesUpRestart.IncreaseTime =false;
			anim = GetComponent("Animator") as Animator;
			anim.SetTrigger("depdead");
			// The three-second wait in scaled time has to come before timeScale is set to 0, or it
			// would never finish.
			yield return new WaitForSeconds(3);
			GameOver.SetActive(true);
			Time.timeScale = 0;
				// Shows the float stored under the PlayerPrefs key "GameOver"; a missing key reads
				// as 0.
				gameoverTextt.text = "Score : " + PlayerPrefs.GetFloat("GameOver");
		
			
		}
		
	}
}
