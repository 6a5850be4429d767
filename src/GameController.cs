/*
 * Runs one level: a timer counts down from 25 seconds, AddScore adds points and saves them, and
 * once no Ball-tagged objects remain, Boom plays the results. Boom stops the timer, swaps the
 * controls for the complete panel and shows score, time bonus and total a second apart. It then
 * rates the level in stars and enables Next and Quit.
 */
using UnityEngine;
using System.Collections;

public class GameController : MonoBehaviour {

	public GameObject Complete;
	public GameObject Next;
	public GameObject Quit;

	public GameObject Star0;
	public GameObject Star1;
	public GameObject Star2;
	public GameObject Star3;

	public GameObject Control;

	public TextMesh  scoreeText;
	public TextMesh  bonusText;
	public TextMesh  totalText;

	public TextMesh scoreText;
	
	private int score;
	

	/// <summary>
	/// Static, so it is shared across instances; Start resets it to 0 before Boom adds stars for
	/// this level.
	/// </summary>
	private static int Star = 0;

	/// <summary>
	/// FixedUpdate counts this down from 25 and holds it at zero; the time bonus is its rounded
	/// value times 4.
	/// </summary>
	private float Seconds =25;
	
	private bool IncreaseTime = true;

	private bool gameOverStarted;



	void FixedUpdate() {

		
		if(IncreaseTime)
		{
			
			Seconds -= Time.deltaTime;
			if (Seconds < 0) Seconds = 0;

			
		}
		
		
	}
	
	
	void Start () {
		
		score = 0;

		Star = 0;

		
		UpdateScore ();


					
	}
	
	// Update is called once per frame
	void Update () {

	

		// cUANDO NO ENCUENTRE NINGUN BALL meNU GAMEOVER



		if (GameObject.FindGameObjectsWithTag("Ball").Length <= 0.1 && !gameOverStarted) {
			
			// Set before starting Boom so the sequence runs once even though later frames still
			// find no balls.
			gameOverStarted = true;
			 StartCoroutine(Boom());
		}
	

			// Keeps the best score under "Player Scoree"; checked every frame, so it rises as soon
			// as points arrive.
			if (score > PlayerPrefs.GetFloat("Player Scoree"))
						{
			
			
			
			
							PlayerPrefs.SetFloat("Player Scoree", score);
				
						}
		



	
		

				





	}
	
	public void AddScore(int newScoreValue)
	{
		
		score += newScoreValue;
		UpdateScore ();
		
	}
	
	void UpdateScore()
	{

		scoreText.text = "Score : " + score ;

		// Saves score plus time bonus, for example score 40 with 12.6 s left: Round(12.6) = 13, 13
		// * 4 = 52, saved 92. Boom saves it once more with the bonus at the end of the level.
		PlayerPrefs.SetFloat ("Player Score",  score + Mathf.Round(Seconds * 1f)/1f * 4f);

		PlayerPrefs.SetFloat("GameOver", score);



	}



	IEnumerator Boom() {




		// Freezing the timer first keeps the bonus, total and star checks on one Seconds value.
		IncreaseTime = false;
		UpdateScore ();

		yield return new WaitForSeconds (2); 
		



		Control.SetActive (false);
		
		Complete.SetActive (true);
		
		
		Star0.SetActive (true);



		yield return new WaitForSeconds (1);

		scoreeText.text = "Score : " + score ;

		yield return new WaitForSeconds (1);


		bonusText.text = "Time Bonus : " + Mathf.Round(Seconds * 1f)/1f * 4f;


		yield return new WaitForSeconds (1);


		totalText.text = "Total : " + (score +  Mathf.Round(Seconds * 1f)/1f * 4f);


		yield return new WaitForSeconds (1);

		// Each test adds a star: over 15 s left, score over 35, under 25 s left. For example, 18 s
		// left and score 40 give 3.
		if (Seconds > 15) {

			Star = Star +1;

				}


		if (score > 35 ) {
			Star = Star + 1;

				}

		if (Seconds < 25) {
			
			Star = Star + 1;
			
		}

		Stars ();


		yield return new WaitForSeconds (2);

		Next.SetActive (true);
		
		Quit.SetActive (true);






	}
	
 /// <summary>
 /// Shows the one star image for the count; Star0, enabled earlier by Boom, is never turned off
 /// here, and counts outside 0 to 3 change nothing.
 /// </summary>
 void Stars(){
		switch (Star) {
			
			
			
			
		case 3:


			Star3.SetActive (true);
			Star2.SetActive (false);
			Star1.SetActive (false);
			
			
			break;
			
			
		case 2:
			
			Star3.SetActive (false);
			Star2.SetActive (true);
			Star1.SetActive (false);
			
			
			break;
			
			
			
			
			
		case 1:
			
			Star3.SetActive (false);
			Star2.SetActive (false);
			Star1.SetActive (true);


			break;

		case 0:
			
			Star3.SetActive (false);
			Star2.SetActive (false);
			Star1.SetActive (false);
			Star0.SetActive (true);

			break;

			
			
			
			
			
			
		}
	}





}
