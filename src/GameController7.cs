/*
 * Runs one timed level with a 50-second fixed-step countdown. AddScore adds points and mirrors
 * them into PlayerPrefs, and Update starts Boom once no object tagged "Ball" is left. Boom freezes
 * the clock, reveals score, time bonus and total one second apart, awards up to three stars and
 * keeps the best under "Star7". The static res flag decides whether Start picks up the carried
 * total or the raw score, linking this level to the one before.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class GameController7 : MonoBehaviour
{
    public GameObject scene;
    /// <summary>
    /// Static and reset to zero by Start; the first star needs it above zero by the time Boom
    /// checks stars.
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
    /// Static, so all instances of this class share it; Start zeroes it.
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
        // Time.deltaTime inside FixedUpdate is the fixed step, so this counts game time until Boom
        // sets IncreaseTime false.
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
        // res false: reload the raw score that UpdateScore keeps in "GameOver" on every change.
        if (res == false)
        {
            score = PlayerPrefs.GetFloat("GameOver");
        }
        // res true: load "Player Score", which holds the score plus bonus saved earlier, then
        // clear res so reloading this scene uses "GameOver".
        if (res == true)
        {
            score = PlayerPrefs.GetFloat("Player Score");
            res = false;
        }
        // Pushes the loaded score to the display and both keys before play adds anything.
        UpdateScore();
    }
    void Update()
    {
        if (GameObject.FindGameObjectsWithTag("Ball").Length == 0 && IncreaseTime)
        {
            StartCoroutine(Boom());
        }

        // The best running score, without bonus, is kept under "Player Scoree".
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
        // Bonus is four points per remaining second, rounded: score 80 with Seconds 41.6 stores 80
        // + 42 × 4 = 248.
        PlayerPrefs.SetFloat("Player Score", score + (Mathf.Round(Seconds * 1f) / 1f) * 4);
        PlayerPrefs.SetFloat("GameOver", score);
    }
    private IEnumerator Boom()
    {
        // Freezing the clock first keeps the bonus, total and star tests on one Seconds value.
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
        // With Seconds 9.2 this shows 9 × 4 = 36.
        bonusText.text = "Time Bonus : " + (Mathf.Round(Seconds * 1f) / 1f) * 4;
        yield return new WaitForSeconds(1);
        total.SetActive(true);
        totalText.text = "Total : " + (score + (Mathf.Round(Seconds * 1f) / 1f) * 4);
        yield return new WaitForSeconds(1f);
        Star0.SetActive(true);
        // Each flag stops its star from being added twice until Start resets it.
        if (InstanceCount > 0 && FirstStarEarned == true)
        {
            Star++;
            FirstStarEarned = false;
        }
        // These overlap: 18 seconds left earns both time stars, 25 only the third, 5 only the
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

        // The stored count only goes up.
        if (Star > PlayerPrefs.GetFloat("Star7"))
        {
            PlayerPrefs.SetFloat("Star7", Star);
        }

        yield return new WaitForSeconds(2f);
        Next.SetActive(true);
        Quit.SetActive(true);
        // Tells the next Start of this class to load the carried "Player Score".
        res = true;

    }
    /// <summary>
    /// Shows the star object matching Star 1, 2 or 3 and hides the other two; other values change
    /// nothing.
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
