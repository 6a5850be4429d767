/*
 * Runs one level with a 45-second countdown. FixedUpdate lowers Seconds, and AddScore calls
 * UpdateScore to refresh the display and save both the plain score and score plus time bonus.
 * Update starts Boom when no Ball-tagged objects remain and stores a best score. Boom halts the
 * clock, reveals the results in timed steps, awards stars once each and saves the best under
 * Star2, then sets res.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameController2 : MonoBehaviour {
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
    private float Seconds =45f;
    /// <summary>
    /// Each guard lets its star be added once until Start sets it again.
    /// </summary>
    public bool ClearBonusAwarded = true, TimeUnderAwarded = true, TimeOverAwarded = true;

    private void FixedUpdate()
    {
        
        if (IncreaseTime)
        {
            // In FixedUpdate, deltaTime is the fixed timestep, so Seconds tracks game time.
            Seconds -= Time.deltaTime;
            if (Seconds < 0) Seconds = 0;
        }
    }

    /// <summary>
    /// Because it is static, res survives scene reloads and picks which saved score Start reads.
    /// </summary>
    public static bool res = true;

	void Start () {
        Star = 0;

        // Resetting the flags lets a replay earn all stars again.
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
        
           // Once all balls are gone, this starts Boom; Boom stops the clock, so it starts once.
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
        // Example: score 50 with 9.7 s left rounds to 10, so the saved total is 50 + 40 = 90.
        PlayerPrefs.SetFloat("Player Score", score + Mathf.Round(Seconds * 1f) / 1f * 4f);
      
        PlayerPrefs.SetFloat("GameOver",score);
    }

    IEnumerator Boom()
    {
        // The timer stops before the waits so the bonus and star checks agree.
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

        // Between 15 and 20 seconds both time stars apply. Above 20 only the next one does.
        if (Seconds < 20 && TimeUnderAwarded) { Star += 1; TimeUnderAwarded = false; }

        if (Seconds > 15 && TimeOverAwarded) { Star += 1; TimeOverAwarded = false; }
        Stars();

        // The key reads 0 when unset, so the first earned star is kept.
        if (Star >PlayerPrefs.GetFloat("Star2"))
        {
            PlayerPrefs.SetFloat("Star2", Star);
        }
        
        yield return new WaitForSeconds(2f);
        Next.SetActive(true);

        Quit.SetActive(true);

        // The next level's Start will read the carried total with its bonus.
        res = true;
    }

      void Stars()
      {
          if (Star == 3) { Star3.SetActive(true); Star2.SetActive(false); Star1.SetActive(false); }
          if (Star == 2) { Star3.SetActive(false); Star2.SetActive(true); Star1.SetActive(false); }
          if (Star == 1) { Star3.SetActive(false); Star2.SetActive(false); Star1.SetActive(true); }
      }
}
