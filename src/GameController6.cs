/*
 * Runs one timed level. A fixed-step countdown starts at 50 while balls are cleared, and AddScore
 * raises the score and mirrors it into PlayerPrefs. Once no object tagged "Ball" remains, Update
 * starts Boom. Boom stops the clock, reveals the score, time bonus and total one second apart,
 * awards up to three stars and keeps the best count under "Star6". The static res flag chooses
 * which saved key Start loads the score from, so a finished level hands its total to the next one.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class GameController6 : MonoBehaviour
{
    public GameObject scene;
    /// <summary>
    /// Static and zeroed by Start; the first star is added only if it is above zero when Boom
    /// reaches the star checks.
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
    /// Static, so every instance of this class shares one count; Start resets it to zero.
    /// </summary>
    private static float Star = 0;
    public bool IncreaseTime = true;
    /// <summary>
    /// Remaining time; FixedUpdate holds it at zero, so the bonus below is never negative.
    /// </summary>
    private float Seconds = 50;
    public bool FirstStarEarned = true;
    public bool SecondStarEarned = true;
    public bool ThirdStarEarned = true;
    public static bool res = true;

    void FixedUpdate()
    {
        // Inside FixedUpdate Time.deltaTime is the fixed step, so Seconds falls by game time, and
        // it stops once Boom clears IncreaseTime.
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
        // With res false the score is reloaded from "GameOver", which UpdateScore rewrites on
        // every change, so it holds the raw score without a bonus.
        if (res == false)
        {
            score = PlayerPrefs.GetFloat("GameOver");
        }
        // With res true the score comes from "Player Score", the score plus bonus saved earlier.
        // Clearing res makes a reload of this scene take the branch above.
        if (res == true)
        {
            score = PlayerPrefs.GetFloat("Player Score");
            res = false;
        }
        // Writes the loaded score to the display and to both keys before any points are added.
        UpdateScore();
    }
    void Update()
    {
        if (GameObject.FindGameObjectsWithTag("Ball").Length == 0 && IncreaseTime)
        {
            StartCoroutine(Boom());
        }

        // Keeps the highest running score, without time bonus, under "Player Scoree".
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
        // Four points per remaining second, rounded to the nearest second: with score 120 and
        // Seconds 30.4 this saves 120 + 30 × 4 = 240.
        PlayerPrefs.SetFloat("Player Score", score + (Mathf.Round(Seconds * 1f) / 1f) * 4);
        PlayerPrefs.SetFloat("GameOver", score);
    }
    private IEnumerator Boom()
    {
        // The clock stops first, so the bonus, total and star checks below all read the same
        // Seconds.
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
        // Same bonus as UpdateScore; with Seconds 12.7 the text reads 13 × 4 = 52.
        bonusText.text = "Time Bonus : " + (Mathf.Round(Seconds * 1f) / 1f) * 4;
        yield return new WaitForSeconds(1);
        total.SetActive(true);
        totalText.text = "Total : " + (score + (Mathf.Round(Seconds * 1f) / 1f) * 4);
        yield return new WaitForSeconds(1f);
        Star0.SetActive(true);
        // Each flag lets its star be counted at most once until Start sets it true again.
        if (InstanceCount > 0 && FirstStarEarned == true)
        {
            Star++;
            FirstStarEarned = false;
        }
        // The two time tests overlap: 17 seconds left adds both stars, 30 adds only the third, and
        // 10 adds only the second.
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

        // The saved star count is only ever raised, never lowered.
        if (Star > PlayerPrefs.GetFloat("Star6"))
        {
            PlayerPrefs.SetFloat("Star6", Star);
        }

        yield return new WaitForSeconds(2f);
        Next.SetActive(true);
        Quit.SetActive(true);
        // The next Start of this class will load the carried "Player Score" total.
        res = true;

    }
    /// <summary>
    /// Shows one star object for Star values 1, 2 or 3 and hides the other two; for any other value
    /// all three stay as they were.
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
