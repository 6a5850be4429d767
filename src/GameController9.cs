/*
 * Runs one timed level with a countdown from 65. AddScore adds points and writes them to
 * PlayerPrefs, and Update starts Boom once no object tagged "Ball" exists. Boom stops the clock
 * and reveals score, time bonus and total one second apart. It then grants up to three stars and
 * keeps the best under "Star9". The static res flag makes Start pick either the carried total or
 * the raw score.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class GameController9 : MonoBehaviour
{
    public GameObject scene;
    /// <summary>
    /// Static and set to zero in Start; the first star depends on it being above zero at the star
    /// checks in Boom.
    /// </summary>
    public static float InstanceCount = 0;
    public GameObject scoree;
    public GameObject bonus;
    public GameObject total;
    public GameObject ComboFix;
    public GameObject Complete;
    public GameObject Next;
    public GameObject Quit;
    public GameObject Star0;
    public GameObject Star1;
    public GameObject Star2;
    public GameObject Star3;
    public GameObject Control;
    public GameObject Combojp;
    public TextMesh scoreeText;
    public TextMesh bonusText;
	public TextMesh totalText;
    public TextMesh scoreText;
    private float score;
    /// <summary>
    /// Static, so one value serves every instance of this class; Start resets it.
    /// </summary>
    private static float Star = 0;
    public bool IncreaseTime = true;
    /// <summary>
    /// Remaining time; FixedUpdate holds it at zero, so the bonus below is never negative.
    /// </summary>
    private float Seconds = 65;
    public bool FirstStarEarned = true;
    public bool SecondStarEarned = true;
    public bool ThirdStarEarned = true;
    public static bool res = true;
    void FixedUpdate()
    {
        // Inside FixedUpdate Time.deltaTime equals the fixed step, so this counts game time until
        // Boom stops it.
        if (IncreaseTime)
            Seconds -= Time.deltaTime;
        if (Seconds < 0) Seconds = 0;
    }
    void Start()
    {
        Star = 0;
        FirstStarEarned = true;
        SecondStarEarned = true;
        ThirdStarEarned = true;
        InstanceCount = 0;
        // res false: take the raw score from "GameOver", kept current by UpdateScore.
        if (res == false)
        {
            score = PlayerPrefs.GetFloat("GameOver");
        }
        // res true: take "Player Score", the saved score plus bonus, then clear res so a reload of
        // this scene reads "GameOver" instead.
        if (res == true)
        {
            score = PlayerPrefs.GetFloat("Player Score");
            res = false;
        }
        // Writes the starting score to the display and both keys before play.
        UpdateScore();
    }
    void Update()
    {
        if (GameObject.FindGameObjectsWithTag("Ball").Length == 0 && IncreaseTime)
        {
            StartCoroutine(Boom());
        }

        // Best running score, without bonus, is stored under "Player Scoree".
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
        // Four points per remaining second, rounded: score 150 with Seconds 47.8 saves 150 + 48 ×
        // 4 = 342.
        PlayerPrefs.SetFloat("Player Score", score + (Mathf.Round(Seconds * 1f) / 1f) * 4);
        PlayerPrefs.SetFloat("GameOver", score);
    }
    private IEnumerator Boom()
    {
        // The clock is frozen first so the shown bonus and the star tests agree.
        IncreaseTime = false;
        UpdateScore();
        scene.SetActive(false);
        yield return new WaitForSeconds(2f);
        audiooo.MuteRequested = true;
        Control.SetActive(false);
        Complete.SetActive(true);
        Combojp.SetActive(false);
        ComboFix.SetActive(true);
        yield return new WaitForSeconds(1);
        scoree.SetActive(true);
        scoreeText.text = "Score : " + score;
        yield return new WaitForSeconds(1);
        bonus.SetActive(true);
        // With Seconds 6.4 the text shows 6 × 4 = 24.
        bonusText.text = "Time Bonus : " + (Mathf.Round(Seconds * 1f) / 1f) * 4;
        yield return new WaitForSeconds(1);
        total.SetActive(true);
        totalText.text = "Total : " + (score + (Mathf.Round(Seconds * 1f) / 1f) * 4);
        yield return new WaitForSeconds(1f);
        Star0.SetActive(true);
        // Each flag lets its star count once until Start resets it.
        if (InstanceCount > 0 && FirstStarEarned == true)
        {
            Star++;
            FirstStarEarned = false;
        }
        // The ranges overlap: 19 seconds left earns both time stars, 33 only the third, 8 only the
        // second.
        if (Seconds < 20 && SecondStarEarned == true)
        {
            Star++;
            SecondStarEarned = false;
        }
        if (Seconds > 15 && ThirdStarEarned == true)
        {
            Star++;
            ThirdStarEarned = false;
        }
        Stars();

        // The saved count is replaced only by a larger one.
        if (Star > PlayerPrefs.GetFloat("Star9"))
        {
            PlayerPrefs.SetFloat("Star9", Star);
        }

        yield return new WaitForSeconds(2f);
        Next.SetActive(true);
        Quit.SetActive(true);
        // Makes the next Start of this class load the carried "Player Score".
        res = true;

    }
    /// <summary>
    /// Activates the star object for Star 1, 2 or 3 and deactivates the other two; any other value
    /// leaves all three unchanged.
    /// </summary>
    private void Stars()
    {
        if (Star == 3)
        {
            Star3.SetActive(true);
            Star2.SetActive(false);
            Star1.SetActive(false);
        }
        if (Star == 2)
        {
            Star3.SetActive(false);
            Star2.SetActive(true);
            Star1.SetActive(false);
        }
        if (Star == 1)
        {
            Star3.SetActive(false);
            Star2.SetActive(false);
            Star1.SetActive(true);
        }
    }
}
