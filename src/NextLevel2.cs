/*
 * Once no objects tagged "Ball" remain in the scene, this waits two seconds, freezes game time and
 * switches on the end-of-level interface objects.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class NextLevel2 : MonoBehaviour
{	
	public GameObject Cong;
	public GameObject GoObject;
	public GameObject tella;
	public GameObject parch;
	public GameObject exit;
	public GameObject next;
	public GameObject HatPanel;
	public GameObject pausefix;
	

	public void Update()
	{
		// The length is a whole count, so this holds only when it is zero.
		if(!(GameObject.FindGameObjectsWithTag("Ball").Length > 0.1f))
			StartCoroutine(Fade());
	}
	
	public IEnumerator Fade()
	{
		// Disabling stops Update, so the coroutine starts only once.
		enabled = false;
		yield return new WaitForSeconds(2);
		// This must follow the scaled-time wait, which would never finish with time frozen.
		Time.timeScale = 0;
		Cong.SetActive(true);
		GoObject.SetActive(true);
		tella.SetActive(true);
		parch.SetActive(true);
		exit.SetActive(true);
		next.SetActive(true);
		HatPanel.SetActive(true);
		pausefix.SetActive(true);
	}
	
	public void Main()
	{
	
	}
}
