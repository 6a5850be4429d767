/*
 * Runs a 55-second level with a simpler results screen. Boom stops the clock, writes score, bonus
 * and total texts, then adds a star for a score above 30, for Seconds below 25 and for Seconds
 * above 15. Start and UpdateScore follow the same res and PlayerPrefs scheme as the other
 * controllers, but no best star rating is saved here.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameController21 : MonoBehaviour {
    public GameObject ComboFix;
    public GameObject Complete;
    public GameObject Next;
    public GameObject Quit;
    public GameObject Star0;
    public GameObject Star1;
    public GameObject Star2;
    public GameObject Star3;
    public GameObject Control;
    public TextMesh scoreeText, bonusText, totalText;
    public TextMesh scoreText;
    private float score;

    /// <summary>
    /// Star is an int here, so the switch in Stars() can match on it.
    /// </summary>
    private static int Star;

    public bool IncreaseTime = true;
    private float Seconds = 55f;

    private void FixedUpdate()
    {
        if (IncreaseTime)
        {
            Seconds -= Time.deltaTime;
            if (Seconds < 0) Seconds = 0;
        }
    }

    /// <summary>
    /// True makes Start read "Player Score", the total with bonus. False reads "GameOver", the
    /// plain score.
    /// </summary>
    public static bool res = true;

	void Start () {
        Star = 0;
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
	
	void Update () {
        
           // Length is an int, so "<= 0.1" is true only when it is 0.
           if (GameObject.FindGameObjectsWithTag("Ball").Length <= 0.1 && IncreaseTime)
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
        // Example: score 40 with 20.6 s left rounds to 21, giving 40 + 84 = 124.
        PlayerPrefs.SetFloat("Player Score", score + Mathf.Round(Seconds * 1f) / 1f * 4f);
      
        PlayerPrefs.SetFloat("GameOver",score);
    }

    IEnumerator Boom()
    {
        // Stopping the clock first fixes Seconds for the bonus and star checks.
        IncreaseTime = false;
        UpdateScore();
        yield return new WaitForSeconds(2f);
        Control.SetActive(false);
        Complete.SetActive(true);
        Star0.SetActive(true);
        ComboFix.SetActive(true);
        yield return new WaitForSeconds(1f);
        scoreeText.text = "Score : " + score;
       yield return new WaitForSeconds(1f);
        bonusText.text = "Time Bonus : " +  Mathf.Round(Seconds * 1f) / 1f * 4f;
        yield return new WaitForSeconds(1f);
        totalText.text = "Total : " + (score +  Mathf.Round(Seconds * 1f) / 1f * 4f);

        yield return new WaitForSeconds(1f);
        // Boom runs once, as it stops the clock, so each check adds to Star once.
        if (score > 30) { Star += 1; }
       
        // Between 15 and 25 seconds both time checks add. At 20 s with a score of 35, Star gains
        // 3.
        if (Seconds < 25) { Star += 1; }

        if (Seconds > 15) { Star += 1; }
        Stars();

        yield return new WaitForSeconds(2f);
        Next.SetActive(true);
        Quit.SetActive(true);

        res = true;
    }

      void Stars()
      {
          // Values above 3 match no case, so the star objects are left as they are.
          switch (Star)
          {
              case 3: Star3.SetActive(true); Star2.SetActive(false); Star1.SetActive(false); break;
              case 2: Star3.SetActive(false); Star2.SetActive(true); Star1.SetActive(false); break;
              case 1: Star3.SetActive(false); Star2.SetActive(false); Star1.SetActive(true); break;
              case 0: Star3.SetActive(false); Star2.SetActive(false); Star1.SetActive(false); Star0.SetActive(true); break;

          }
      }
}
