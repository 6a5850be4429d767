/*
 * Handles one 50-second level. FixedUpdate drains Seconds, and AddScore routes through UpdateScore
 * to refresh the display and save the raw score and bonus-included total. Update starts Boom once
 * no Ball-tagged object exists and tracks the best score. Boom stops the timer, shows the results
 * screen piece by piece, adds stars for InstanceCount and two time windows, and saves the best rating under
 * Star19 before setting res.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameController19 : MonoBehaviour {
    public GameObject scene;
    public static float InstanceCount;
    public GameObject ComboFix;
    public GameObject Complete;
    public GameObject Next;
    public GameObject Quit;
    public GameObject Star0;
    public GameObject Star1;
    public GameObject Star2;
    public GameObject Star3;
    public GameObject Control;
    public GameObject scoree, bonus, total, Combojp;
    public TextMesh scoreeText, bonusText, totalText;
    public TextMesh scoreText;
    private float score;
    private static float Star;
    public bool IncreaseTime = true;
    private float Seconds = 50f;
    /// <summary>
    /// Each flag is cleared once its star is given, so it cannot be added again before Start.
    /// </summary>
    public bool ClearBonusAwarded = true, TimeUnderAwarded= true, TimeOverAwarded= true;

    private void FixedUpdate()
    {
     
        if (IncreaseTime)
        {
            // Seconds keeps counting while IncreaseTime is true and stops at zero.
            Seconds -= Time.deltaTime;
            if (Seconds < 0) Seconds = 0;
        }
    }

    /// <summary>
    /// Start loads "Player Score" when res is true, otherwise "GameOver", and clears res on the
    /// first load.
    /// </summary>
    public static bool res = true;

	void Start () {
        Star = 0;
               
        // The flags are forced true here, whatever the Inspector holds.
        ClearBonusAwarded = true; TimeUnderAwarded = true; TimeOverAwarded = true;
        InstanceCount = 0;
        if (res == false)
        {
            score = PlayerPrefs.GetFloat("GameOver");
        }
        if (res == true)
        {
          score = PlayerPrefs.GetFloat("Player Score");
          res = false;
        }

        UpdateScore();
	}
	
	// Update is called once per frame
	void Update () {
        
           // Boom stops the clock, so this starts it once after the last ball is cleared.
           if (GameObject.FindGameObjectsWithTag("Ball").Length == 0 && IncreaseTime)
          {
             StartCoroutine(Boom());
          }

        if (score > PlayerPrefs.GetFloat("Player Scoree"))
        {
            PlayerPrefs.SetFloat("Player Scoree", score);

        }
	}
    
    public void AddScore(float newScoreValue)
    {
        score += newScoreValue;
        UpdateScore();
    }

    void UpdateScore()
    {
        scoreText.text = "Score : " + score;
        // Example: score 60 with 22.2 s left gives 60 + 22*4 = 148.
        PlayerPrefs.SetFloat("Player Score", score + Mathf.Round(Seconds * 1f) / 1f * 4f);
      
        PlayerPrefs.SetFloat("GameOver",score);
    }

    IEnumerator Boom()
    {
        // IncreaseTime is cleared first so later steps see a fixed Seconds.
        IncreaseTime = false;
        UpdateScore();
        scene.SetActive(false);   
        yield return new WaitForSeconds(2f);
        audiooo.MuteRequested = true;
        Control.SetActive(false);
        Complete.SetActive(true);
        Combojp.SetActive(false);
        ComboFix.SetActive(true);
        yield return new WaitForSeconds(1f);
        scoree.SetActive(true);
        scoreeText.text = "Score : " + score;
        yield return new WaitForSeconds(1f);
        bonus.SetActive(true);
        bonusText.text = "Time Bonus : " +  Mathf.Round(Seconds * 1f) / 1f * 4f;
        yield return new WaitForSeconds(1f);
        total.SetActive(true);

        totalText.text = "Total : " + (score +  Mathf.Round(Seconds * 1f) / 1f * 4f);

        yield return new WaitForSeconds(1f);
        Star0.SetActive(true);
        
        if (InstanceCount > 0 && ClearBonusAwarded) { Star += 1; ClearBonusAwarded = false; }

        // With 50 s to start, a clear before 15 s have passed leaves Seconds above 20, so only the
        // next check adds.
        if (Seconds < 20 && TimeUnderAwarded) { Star += 1; TimeUnderAwarded = false; }

        if (Seconds > 15 && TimeOverAwarded) { Star += 1; TimeOverAwarded = false; }
        Stars();

        // The saved rating is replaced only by a higher Star.
        if (Star > PlayerPrefs.GetFloat("Star19"))
        {
            PlayerPrefs.SetFloat("Star19", Star);
        }
        
        yield return new WaitForSeconds(2f);
        Next.SetActive(true);

        Quit.SetActive(true);

        // The next Start will load the bonus-included total.
        res = true;
    }

      void Stars()
      {
          if (Star == 3) { Star3.SetActive(true); Star2.SetActive(false); Star1.SetActive(false); }
          if (Star == 2) { Star3.SetActive(false); Star2.SetActive(true); Star1.SetActive(false); }
          if (Star == 1) { Star3.SetActive(false); Star2.SetActive(false); Star1.SetActive(true); }
      }
}
