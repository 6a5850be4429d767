/*
 * Runs one timed level. FixedUpdate counts a 30-second clock down, and AddScore and UpdateScore
 * keep the score text and PlayerPrefs current. When no object tagged "Ball" is left while the
 * clock runs, Update starts Boom. Boom stops the clock, reveals score, time bonus and total in
 * turn, awards up to three stars and keeps the best count under "Star1".
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class GameController1 : MonoBehaviour {

public GameObject scene;
public  GameObject ComboFix;
	public  GameObject Complete;
	public  GameObject Next;
	public  GameObject Quit;
	public  GameObject Star0;
	public  GameObject Star1;
	public  GameObject Star2;
	public  GameObject Star3;
	public  GameObject Control;

	public GameObject scoree;
	public GameObject bonus;
	public GameObject total;
	
	public GameObject Combojp;
	
	public  TextMesh scoreeText;
	public  TextMesh bonusText;
	public  TextMesh totalText;
	public TextMesh scoreText;
	private float score;
	public float Star;
	public bool IncreaseTime=true;

public static bool res = true;
	private float Seconds = 30f;
	public bool y1 = true;
	public bool y2 = true;
	public bool y3 = true;
	
	void FixedUpdate()
	{
	if(IncreaseTime)
		{
		// In FixedUpdate, Time.deltaTime is the fixed step. The clamp keeps Seconds, and so the
		// time bonus, from going below zero.
		Seconds -= Time.deltaTime;
		if (Seconds < 0) Seconds = 0;
		}
	}
	
	void Start ()
	{
		y1 = true;
		y2 = true;
		y3 = true;
	score = 0.0f;
	  Star = 0.0f;
	UpdateScore ();
	}
	void Update()
	  {
		
		if (GameObject.FindGameObjectsWithTag ("Ball").Length == 0 && IncreaseTime)
		{
		// Boom clears IncreaseTime before its first yield, so this test fails on the next frame
		// and the coroutine starts only once.
		StartCoroutine(Boom());
		}
			// "Player Scoree" only ever rises, so it holds the highest score seen.
			if(score > PlayerPrefs.GetFloat("Player Scoree")){
		PlayerPrefs.SetFloat("Player Scoree", score);
		}
  }
  
	public void AddScore(float newScoreValue)
	{
		score += newScoreValue;
		UpdateScore ();
	}
	
	void UpdateScore ()
	{
		scoreText.text = "Score : " + score;
	// The bonus is four points per rounded second left. With score 40 and 17.6 s left, 17.6 rounds
	// to 18, so 40 + 72 = 112 is stored.
	PlayerPrefs.SetFloat("Player Score", score+(Mathf.Round(Seconds*1f)/1f*4f));
		PlayerPrefs.SetFloat("GameOver",score);
	}	
	
	
 IEnumerator Boom()
    {
		scene.SetActive(false);
		IncreaseTime=false;
		UpdateScore();
		yield return new WaitForSeconds (2);
		audiooo.MuteRequested = true;
		Control.SetActive(false);
		Complete.SetActive(true);
		Combojp.SetActive(false);
		ComboFix.SetActive(true);
		
		yield return new WaitForSeconds (1);
		
		scoree.SetActive(true);
    scoreeText.text ="Score : " + score;
		
		yield return new WaitForSeconds (1);
		
		bonus.SetActive(true);
	bonusText.text = "Time Bonus : " + Mathf.Round(Seconds*1f)/1f*4f;
		
		yield return new WaitForSeconds (1);
		
		total.SetActive(true);
		totalText.text = "Total : "+ (score+(Mathf.Round(Seconds*1f)/1f*4f));
		
		yield return new WaitForSeconds (1);
		Star0.SetActive(true);
		// Each y flag lets its star be counted once. With score 35 and 20 s left, all three tests
		// pass and Star becomes 3.
		if(score>30f && y1)
			
		{
			Star++;
			y1 = false;
		}
		if(Seconds<25f && y2){
			Star++;
			y2 = false;
		}
		if(Seconds>15f && y3)
		{
			Star++;
			y3 = false;
		}
		Stars();
		
		if(Star>PlayerPrefs.GetFloat("Star1")){
		PlayerPrefs.SetFloat("Star1", Star);
		}
		
		yield return new WaitForSeconds (2);
		 Next.SetActive(true);
		Quit.SetActive(true);
		
		res = true;
		
	}
	void Stars()
	{
		// Star is compared exactly. At 0 none of these branches runs, and only Star0, shown in
		// Boom, is visible.
		if(Star == 3.0f)
		{
			
		Star3.SetActive(true);
		Star2.SetActive(false);
		Star1.SetActive(false);
		}
		
		if(Star == 2.0f)
		{
			
		Star3.SetActive(false);
		Star2.SetActive(true);
		Star1.SetActive(false);
		}
		if(Star == 1.0f)
		{
			
		Star3.SetActive(false);
		Star2.SetActive(false);
		Star1.SetActive(true);
		}
		
	}

}
