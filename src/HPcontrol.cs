/*
 * Each frame, shows heart icons that match HealthControl.LIVES, and at zero also shows the
 * game-over parchment, text, back button and Fix object. Each case only switches some icons, so
 * hearts from other counts keep whatever state they had. Values outside 0 to 3 change nothing.
 */
using UnityEngine;

public class HPcontrol : MonoBehaviour {
	public GameObject health0;
	public GameObject health1;
	public GameObject health2;
	public GameObject health3;
	public GameObject GameOverParch;
	public GameObject GameOver;
	public GameObject BackMenu;
	/// <summary>
	/// Update switches on HealthControl.LIVES rather than this field.
	/// </summary>
	public static int LIVES=3;
	public GameObject Fix;
	
	
	// Update is called once per frame
	void Update () {
				switch (HealthControl.LIVES) {
				case 3:health3.SetActive(true);
						break;
				case 2:health3.SetActive(false);
			health2.SetActive(true);
						break;
				case 1:health3.SetActive (false);
						health2.SetActive (false);
						health1.SetActive (true);
						break;
				case 0: health3.SetActive (false);
						health2.SetActive (false);
						health1.SetActive (false);
						health0.SetActive (true);
						GameOverParch.SetActive (true);
						GameOver.SetActive (true);
						BackMenu.SetActive (true);
						Fix.SetActive (true);
						break;
				}
		}
}
