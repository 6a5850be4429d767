/*
 * Runs one timed level. FixedUpdate counts Seconds down from 55 and AddScore adds points through
 * UpdateScore, which shows them and writes them to PlayerPrefs. Once no object tagged Ball is
 * left, Update starts the Boom coroutine. Boom stops the clock, reveals the results screen step by
 * step, works out stars and keeps the best under Star16. The static res flag chooses which saved
 * score Start loads, and Boom sets it again at the end.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameController16 : MonoBehaviour {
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
    private float Seconds = 55f;
    /// <summary>
    /// Each flag lets its star be added only once until Start sets it again.
    /// </summary>
    public bool ClearBonusAwarded = true, TimeUnderAwarded = true, TimeOverAwarded = true;

    private void FixedUpdate()
    {
     
        if (IncreaseTime)
        {
            // Inside FixedUpdate, Time.deltaTime is the fixed step, so this counts down game
            // seconds, and stops at 0.
            Seconds -= Time.deltaTime;
            if (Seconds < 0) Seconds = 0;
        }
    }

    /// <summary>
    /// Each controller class has its own res. True makes Start load the carried total from "Player
    /// Score"; false reloads the plain score from "GameOver".
    /// </summary>
    public static bool res = true;

	void Start () {
        Star = 0;

        // Forces the flags back on and overrides any Inspector value, so every run can earn each
        // star again.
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
        
           // Boom stops the clock, so it starts once after the last ball goes.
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
        // The total adds a time bonus of rounded Seconds times 4, using Seconds at this call. For
        // example, score 100 at 12.6 s gives 100 + 13*4 = 152.
        PlayerPrefs.SetFloat("Player Score", score + Mathf.Round(Seconds * 1f) / 1f * 4f);
      
        PlayerPrefs.SetFloat("GameOver",score);
    }

    IEnumerator Boom()
    {
        // Stopping the clock first freezes Seconds, so the bonus, total and star checks below all
        // read one value.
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

        // Both time checks pass between 15 and 20 seconds. At 17 s each adds a star, while at 30 s
        // only the next one does.
        if (Seconds < 20 && TimeUnderAwarded) { Star += 1; TimeUnderAwarded = false; }

        if (Seconds > 15 && TimeOverAwarded) { Star += 1; TimeOverAwarded = false; }
        Stars();

        // GetFloat returns 0 for a missing key, so on a first completion any earned star is saved.
        if (Star > PlayerPrefs.GetFloat("Star16"))
        {
            PlayerPrefs.SetFloat("Star16", Star);
        }
        
        yield return new WaitForSeconds(2f);
        Next.SetActive(true);

        Quit.SetActive(true);

        // Setting res back to true makes the next Start load the total with its time bonus.
        res = true;
    }

      void Stars()
      {
          if (Star == 3) { Star3.SetActive(true); Star2.SetActive(false); Star1.SetActive(false); }
          if (Star == 2) { Star3.SetActive(false); Star2.SetActive(true); Star1.SetActive(false); }
          if (Star == 1) { Star3.SetActive(false); Star2.SetActive(false); Star1.SetActive(true); }
      }
}
