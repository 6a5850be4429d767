/*
 * Runs a level countdown shown in a TextMesh and ends the game as it nears zero, disabling both
 * side colliders, showing the game-over object with the stored score and pausing time.
 */
using UnityEngine;
[System.Serializable]
public class TimesUpRestart : MonoBehaviour {

	public GameObject fire;
	public GameObject firefake;
	public GameObject contleft;
	public GameObject contright;
	public GameObject res;
	public GameObject fix;
	public GameObject GameOver;

	public float Seconds=30 ;
	public TextMesh zaman;
	public TextMesh gameoverTextt;
	/// <summary>
	/// This static flag pauses the countdown; Start resets it because statics persist between scene
	/// loads.
	/// </summary>
	[System.NonSerialized]
	public static bool IncreaseTime=true;
	
	void Start()
	{
		IncreaseTime=true;
	}

	void Update()
	{
//Time
		if (Seconds>0) {
			if (IncreaseTime==true) {
				Seconds-=Time.deltaTime;
			}
			// The f0 format rounds, so 9.6 shows as 10, and the red tint below 9.5 first appears
			// when the display reads 9.
			zaman.text = Seconds.ToString("f0");

			// Once no Ball is left the countdown freezes, so while Seconds stays above 0.3 the
			// game-over branch below is never reached.
			if (GameObject.FindGameObjectsWithTag("Ball").Length <0.1f) {
				IncreaseTime=false;
				fix.SetActive(true);
			}
		}

		if (Seconds<9.5f) {
			zaman.renderer.material.color=Color.red;
		}
	}

	void FixedUpdate(){

		if (Seconds<.3f) {
			fire.SetActive(false);
			firefake.SetActive(true);
			fix.SetActive(true);
			contleft.collider.enabled=false;
			contright.collider.enabled=false;
			GameOver.SetActive(true);
			// GetFloat gives 0 when the GameOver key was never saved.
			gameoverTextt.text="Score : "+PlayerPrefs.GetFloat("GameOver");
			Time.timeScale=0;
		}
	}

}
