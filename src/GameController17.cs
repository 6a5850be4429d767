/*
 * Runs one level with a 45-second clock. FixedUpdate counts Seconds down, and AddScore feeds
 * UpdateScore, which shows the score and saves both the plain score and score plus time bonus.
 * Update starts Boom when no Ball-tagged object is left and also records the best score. Boom
 * freezes the clock, steps through the results texts, adds stars and keeps the best under Star17,
 * then sets res so the next Start loads the carried total.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameController17 : MonoBehaviour {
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
    private float Seconds= 45f;
    /// <summary>
    /// These flags stop a star from being added twice until Start sets them again.
    /// </summary>
    public bool ClearBonusAwarded = true, TimeUnderAwarded = true, TimeOverAwarded = true;

    private void FixedUpdate()
    {
        
        if (IncreaseTime)
        {
            // Time.deltaTime here is the fixed step. Seconds stops at 0, so a late clear gives no
            // bonus.
            Seconds -= Time.deltaTime;
            if (Seconds < 0) Seconds = 0;
        }
    }

    /// <summary>
    /// Because res is static and per class, it outlives a scene reload. While it is false, a reload
    /// restores the plain score from "GameOver".
    /// </summary>
    public static bool res = true;

	void Start () {
        Star = 0;

        // Resetting here overrides Inspector values, so each run starts with all three stars
        // available.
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
        
           // Boom stops the clock, so it starts once while this holds.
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
        // Example: score 80 with 31.4 s left rounds to 31, giving 80 + 124 = 204 under "Player
        // Score".
        PlayerPrefs.SetFloat("Player Score", score + Mathf.Round(Seconds * 1f) / 1f * 4f);
      
        PlayerPrefs.SetFloat("GameOver",score);
    }

    IEnumerator Boom()
    {
        // Freezing Seconds before the waits keeps the displayed bonus equal to the value the star
        // checks use.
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

        // Below 20 s earns this star and above 15 s earns the next. At 18 s both apply, giving two
        // stars.
        if (Seconds < 20 && TimeUnderAwarded) { Star += 1; TimeUnderAwarded = false; }

        if (Seconds > 15 && TimeOverAwarded) { Star += 1; TimeOverAwarded = false; }
        Stars();

        // The best rating only ever rises, since a lower Star leaves the saved value alone.
        if (Star > PlayerPrefs.GetFloat("Star17"))
        {
            PlayerPrefs.SetFloat("Star17", Star);
        }
        
        yield return new WaitForSeconds(2f);
        Next.SetActive(true);

        Quit.SetActive(true);

        // The next Start of this class will read "Player Score", the total including the time
        // bonus.
        res = true;
    }

      void Stars()
      {
          if (Star == 3) { Star3.SetActive(true); Star2.SetActive(false); Star1.SetActive(false); }
          if (Star == 2) { Star3.SetActive(false); Star2.SetActive(true); Star1.SetActive(false); }
          if (Star == 1) { Star3.SetActive(false); Star2.SetActive(false); Star1.SetActive(true); }
      }
}
