/*
 * On mouse release, resumes time so the half-second wait can elapse, then zeroes lives and loads
 * scene 2.
 */
using UnityEngine;
using System.Collections;

public class LoseLivesLoadLevel : MonoBehaviour {

	IEnumerator OnMouseUp () 
	{
		Time.timeScale = 1;
		yield return new WaitForSeconds(0.5f);
				HealthControl.LIVES = 0;
				Application.LoadLevel (2);
		}
}
