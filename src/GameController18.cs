/*
 * Controls one level with a 65-second limit. Seconds falls in FixedUpdate, and AddScore updates
 * the shown score through UpdateScore, which also saves the raw score and score plus time bonus.
 * When no Ball-tagged objects remain, Update launches Boom, which stops the timer, reveals score,
 * bonus and total in turn, awards up to three stars and saves the best under Star18. Boom ends by
 * setting res so the next Start uses the bonus-included total.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameController18 : MonoBehaviour {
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
    private float Seconds = 65f;
    /// <summary>
    /// One flag per star keeps it from being added again until Start sets it.
    /// </summary>
    public bool ClearBonusAwarded = true, TimeUnderAwarded = true, TimeOverAwarded = true;

    private void FixedUpdate()
    {
        
        if (IncreaseTime)
        {
            // This counts in fixed-step game time. With 65 s to start, Seconds only drops below 20
            // after 45 s of play.
            Seconds -= Time.deltaTime;
            if (Seconds < 0) Seconds = 0;
        }
    }

    /// <summary>
    /// Start uses res to choose between "Player Score" (true) and "GameOver" (false), then sets it
    /// false.
    /// </summary>
    public static bool res = true;

	void Start () {
        Star = 0;

        // This restores all award flags so that values set in the Inspector cannot block stars.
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
        
           // Boom stops the clock, so it is started once though this holds on later frames.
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
        // The bonus is Mathf.Round(Seconds)*4. For example, 40.5 s rounds to 40 (Unity rounds
        // halves to even), giving 160.
        PlayerPrefs.SetFloat("Player Score", score + Mathf.Round(Seconds * 1f) / 1f * 4f);
      
        PlayerPrefs.SetFloat("GameOver",score);
    }

    IEnumerator Boom()
    {
        // Halting the clock before any wait fixes the Seconds value used by all later steps.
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

        // These two checks overlap between 15 and 20 seconds. At 16 s both add, but at 10 s only
        // this one does.
        if (Seconds < 20 && TimeUnderAwarded) { Star += 1; TimeUnderAwarded = false; }

        if (Seconds > 15 && TimeOverAwarded) { Star += 1; TimeOverAwarded = false; }
        Stars();

        // A missing Star18 key reads as 0, so the first earned star is stored.
        if (Star > PlayerPrefs.GetFloat("Star18"))
        {
            PlayerPrefs.SetFloat("Star18", Star);
        }
        
        yield return new WaitForSeconds(2f);
        Next.SetActive(true);

        Quit.SetActive(true);

        // Re-arming res makes the next Start carry over the total with bonus.
        res = true;
    }

      void Stars()
      {
          if (Star == 3) { Star3.SetActive(true); Star2.SetActive(false); Star1.SetActive(false); }
          if (Star == 2) { Star3.SetActive(false); Star2.SetActive(true); Star1.SetActive(false); }
          if (Star == 1) { Star3.SetActive(false); Star2.SetActive(false); Star1.SetActive(true); }
      }
}
