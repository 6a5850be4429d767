/*
 * Counts down the level timer and ends the round when it runs out. Start enables ticking after 4.2
 * seconds, and Update lowers and displays Seconds while IncreaseTime is set. Once the timer falls
 * below 0.5, FixedUpdate takes one life and starts TimesUpRoutine, with HpDec making sure this
 * happens only once.
 */
using UnityEngine;
using System.Collections;

public class timeuprestart2 : MonoBehaviour 
{
	public GameObject scene;
	public GameObject Taco;
	public GameObject SP;
	public GameObject TimerWood;
public GameObject comboFix;
public GameObject contleft;
public GameObject contright;
public GameObject taco;
public GameObject fire;
public GameObject fire2;
public GameObject pause;
public GameObject TimesUp;
	public float Seconds = 50;
	public TextMesh zaman;
	/// <summary>
	/// This field is static so that HealthControl and Angelee can stop the timer by clearing it.
	/// </summary>
	public static bool IncreaseTime;	
	public bool HpDec = true;
	
	
IEnumerator Start ()
		{
		yield return new WaitForSeconds (4.2f);
		IncreaseTime =true;
		HpDec = true;
    	}
	
	void  Update()
		{
			if (!(Seconds <=0))
					{
						if (IncreaseTime)
						Seconds -= Time.deltaTime;
						zaman.text=Seconds.ToString("f0");
						// Length > 0.1f holds for one or more Ball-tagged objects. With none left,
						// the timer stops and the pause collider is disabled.
						if (!(GameObject.FindGameObjectsWithTag("Ball").Length > 0.1f))
								{
									IncreaseTime = false;
									pause.collider.enabled = false;
								}
					}
			// Below 9.5 the f0 display reads 9 or less, and the text turns black.
			if(!(Seconds >= 9.5f))
				zaman.renderer.material.color = Color.black;
		}
	void FixedUpdate ()
	{
		if (!(Seconds >=0.5f) && HpDec)
		{
		HealthControl.LIVES -=1;
		HpDec = false;
		StartCoroutine(TimesUpRoutine());
		}
	}
	
	void LateUpdate()
	{
		 if (HealthControl.LIVES == 0)
             {
				TimesUp.SetActive(false);
                pause.collider.enabled = false;
             }
	}
IEnumerator TimesUpRoutine()
{
	scene.SetActive(false);
	SP.SetActive(false);
	Taco.layer = 13;
	Angel.Defense = 1;
	HealthControl.lifeweak = true;
	fire.collider.enabled = false;
	fire2.collider.enabled = false;
	pause.collider.enabled = false;
	comboFix.SetActive(true);
	contleft.collider.enabled = false;
	contright.collider.enabled = false;
	Angel.DeathSound = true;
	audiooo.DisableAudioRequested = true;
	IncreaseTime = false;
	Angel.Deads = true;
	 
   	// The waits of 3.5, 1 and 0.5 seconds all pass before time freezes, because freezing earlier
   	// would stall them.
   	yield return new WaitForSeconds (3.5f);
	taco.SetActive(false);
	yield return new WaitForSeconds (1);
	TimesUp.SetActive(true);
	yield return new WaitForSeconds (0.5f);
    Time.timeScale = 0;
}
}
