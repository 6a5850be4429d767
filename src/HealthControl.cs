/*
 * Keeps the shared life count and shows it as one of nine heart objects. Each frame, Update reads
 * the static LIVES, caps 9 to 8 and raises -1 to 0, and shows the heart that matches a count of 1
 * to 8. At 0 it starts GameOverRoutine once, which hides the play controls, sets flags on Angel
 * and timeuprestart2, waits four seconds, then shows the game-over screen with the stored score
 * and freezes time. Angelee, HealthControl2 and timeuprestart2 lower LIVES or set lifeweak, and
 * lifeweak makes every heart fully visible again.
 */
using UnityEngine;
using System.Collections;

public class HealthControl : MonoBehaviour {
public GameObject Restart;
public GameObject comboFix;
public GameObject health0;
public GameObject health1;
public GameObject health2;
public GameObject health3;
public GameObject health4;
public GameObject health5;
public GameObject health6;
public GameObject health7;
public GameObject health8;
	public GameObject GameOver;
	public GameObject Fix;
	public GameObject Spepper;
public GameObject Left;
public GameObject Right;
public GameObject fire;
public GameObject fire2;
public TextMesh gameoverTextt;
	/// <summary>
	/// Because LIVES is static, every script shares it and it keeps its value across scene loads.
	/// The initializer is the only assignment to 2 here, so a new scene starts with whatever count
	/// the last one left.
	/// </summary>
	public static int LIVES = 2;

Animator anim;
public static bool lifeweak;
/// <summary>
/// Guards the case 0 branch so GameOverRoutine starts only once, since Update keeps seeing 0 on
/// every frame.
/// </summary>
bool gameOverStarted;

/// <summary>
/// The hearts are drawn near-opaque for 4.2 seconds, the same start delay used by timeuprestart2
/// and the countplat scripts, and are then faded to alpha 0.1.
/// </summary>
IEnumerator Start ()
{
lifeweak = false;
 	health0.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
	health1.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
	health2.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
     health3.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
	health4.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
     health5.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
	health6.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
     health7.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
	health8.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
	 yield return new WaitForSeconds(4.2f);
	 health0.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.1f);
	health1.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.1f);
	health2.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.1f);
     health3.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.1f);
	health4.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.1f);
     health5.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.1f);
	health6.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.1f);
     health7.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.1f);
	health8.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.1f);
}

 void  Update ()
 {
	// Values outside -1 to 9 match no case and leave the hearts as they are. health0 is not
	// touched here and only appears through GameOverRoutine.
	switch(LIVES)
	{
			case 9:
					LIVES = 8;
					break;
			case 8:
					health8.SetActive(true);
					health7.SetActive(false);
					health6.SetActive(false);
					health5.SetActive(false);
					health4.SetActive(false);
					health3.SetActive(false);
					health2.SetActive(false);
					health1.SetActive(false);
					break;
			case 7:
					health8.SetActive(false);
					health7.SetActive(true);
					health6.SetActive(false);
					health5.SetActive(false);
					health4.SetActive(false);
					health3.SetActive(false);
					health2.SetActive(false);
					health1.SetActive(false);
					break;
			case 6:
					health8.SetActive(false);
					health7.SetActive(false);
					health6.SetActive(true);
					health5.SetActive(false);
					health4.SetActive(false);
					health3.SetActive(false);
					health2.SetActive(false);
					health1.SetActive(false);
					break;
			case 5:
					health8.SetActive(false);
					health7.SetActive(false);
					health6.SetActive(false);
					health5.SetActive(true);
					health4.SetActive(false);
					health3.SetActive(false);
					health2.SetActive(false);
					health1.SetActive(false);
					break;
			case 4:
					health8.SetActive(false);
					health7.SetActive(false);
					health6.SetActive(false);
					health5.SetActive(false);
					health4.SetActive(true);
					health3.SetActive(false);
					health2.SetActive(false);
					health1.SetActive(false);
					break;
			case 3:
					health8.SetActive(false);
					health7.SetActive(false);
					health6.SetActive(false);
					health5.SetActive(false);
					health4.SetActive(false);
					health3.SetActive(true);
					health2.SetActive(false);
					health1.SetActive(false);
					break;
			case 2:
					health8.SetActive(false);
					health7.SetActive(false);
					health6.SetActive(false);
					health5.SetActive(false);
					health4.SetActive(false);
					health3.SetActive(false);
					health2.SetActive(true);
					health1.SetActive(false);
					break;
			case 1:
					health8.SetActive(false);
					health7.SetActive(false);
					health6.SetActive(false);
					health5.SetActive(false);
					health4.SetActive(false);
					health3.SetActive(false);
					health2.SetActive(false);
					health1.SetActive(true);
					break;
			case 0:
					if (!gameOverStarted) StartCoroutine(GameOverRoutine());
					break;
			// A count can drop past zero, for example when two losses land on the same frame at 1
			// and give -1. It is set back to 0, and the next frame treats that as game over.
			case -1:
					LIVES = 0;
					break;
	}
	// lifeweak is a one-shot request, because BrightenHearts clears it after restoring full
	// opacity.
	if (lifeweak)
	BrightenHearts();
 }

IEnumerator GameOverRoutine()
{
	gameOverStarted = true;
	Angel.Defense = 0;
	Restart.SetActive(false);
     health8.SetActive(false);
	health7.SetActive(false);
     health6.SetActive(false);
	health5.SetActive(false);
     health4.SetActive(false);
	health3.SetActive(false);
     health2.SetActive(false);
	health1.SetActive(false);
	health0.SetActive(true);
	Left.collider.enabled = false;
	Right.collider.enabled = false;
	fire.collider.enabled = false;
	fire2.collider.enabled = false;
	// Clearing IncreaseTime stops the countdown in timeuprestart2.
	timeuprestart2.IncreaseTime = false;
	Angel.Deads = true;
     // Time is frozen last because WaitForSeconds counts scaled time and would never finish once
     // timeScale is 0.
     yield return new WaitForSeconds(4);
	GameOver.SetActive(true);
	comboFix.SetActive(true);
	Fix.SetActive(true);
	Spepper.SetActive(true);
     	Time.timeScale = 0;
	// PlayerPrefs.GetFloat returns 0 when the GameOver key has never been saved, so the text then
	// reads Score : 0.
	gameoverTextt.text = "Score : " + PlayerPrefs.GetFloat("GameOver");
}
	/// <summary>
	/// Undoes the 0.1 fade from Start. Update calls it whenever lifeweak is set.
	/// </summary>
	public void BrightenHearts()
	{
	 							health0.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
								health1.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
								health2.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
								health3.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
								health4.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
								health5.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
								health6.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
								health7.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
								health8.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
		lifeweak = false;
	}
}
