/*
 * Runs one timed level with a countdown from 70. AddScore adds points and copies them to
 * PlayerPrefs, and Update launches Boom once no object tagged "Ball" remains. Boom halts the timer
 * and reveals score, time bonus and total one second apart. It then awards up to three stars and
 * keeps the best under "Star8". The static res flag selects whether Start loads the carried total
 * or the raw score.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class GameController8 : MonoBehaviour
{
    public GameObject scene;
    /// <summary>
    /// Static, zeroed by Start; the first star is added only if it is above zero when Boom tests
    /// stars.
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
    /// Shared by all instances of this class because it is static; Start zeroes it.
    /// </summary>
    private static float Star = 0;
    public bool IncreaseTime = true;
    /// <summary>
    /// Remaining time; FixedUpdate holds it at zero, so the bonus below is never negative.
    /// </summary>
    private float Seconds = 70;
    public bool FirstStarEarned = true;
    public bool SecondStarEarned = true;
    public bool ThirdStarEarned = true;
    public static bool res = true;
    void FixedUpdate()
    {
        // In FixedUpdate Time.deltaTime is the fixed step, so Seconds tracks game time until
        // IncreaseTime goes false.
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
        // With res false the raw score is read back from "GameOver", which UpdateScore refreshes
        // after every change.
        if (res == false)
        {
            score = PlayerPrefs.GetFloat("GameOver");
        }
        // With res true the score is the saved "Player Score" total (score plus bonus); res is
        // then cleared so a reload of this scene reads "GameOver".
        if (res == true)
        {
            score = PlayerPrefs.GetFloat("Player Score");
            res = false;
        }
        // Stores the starting score in the display and both keys before points come in.
        UpdateScore();
    }
    void Update()
    {
        if (GameObject.FindGameObjectsWithTag("Ball").Length == 0 && IncreaseTime)
        {
            StartCoroutine(Boom());
        }

        // Records the highest running score, bonus excluded, under "Player Scoree".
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
        // Time bonus is four points per remaining second, rounded: score 200 with Seconds 55.3
        // saves 200 + 55 × 4 = 420.
        PlayerPrefs.SetFloat("Player Score", score + (Mathf.Round(Seconds * 1f) / 1f) * 4);
        PlayerPrefs.SetFloat("GameOver", score);
    }
    private IEnumerator Boom()
    {
        // The timer stops before anything is shown, so the bonus and star checks use one fixed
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
        // With Seconds 21.5 this rounds to 22 and shows 88.
        bonusText.text = "Time Bonus : " + (Mathf.Round(Seconds * 1f) / 1f) * 4;
        yield return new WaitForSeconds(1);
        total.SetActive(true);
        totalText.text = "Total : " + (score + (Mathf.Round(Seconds * 1f) / 1f) * 4);
        yield return new WaitForSeconds(1f);
        Star0.SetActive(true);
        // The flags let each star be added at most once until Start sets them again.
        if (InstanceCount > 0 && FirstStarEarned == true)
        {
            Star++;
            FirstStarEarned = false;
        }
        // Both time tests can pass: 16 seconds left gives both stars, 40 only the third, 12 only
        // the second.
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

        // Only a higher count overwrites the stored one.
        if (Star > PlayerPrefs.GetFloat("Star8"))
        {
            PlayerPrefs.SetFloat("Star8", Star);
        }

        yield return new WaitForSeconds(2f);
        Next.SetActive(true);
        Quit.SetActive(true);
        // The next Start of this class will read the carried "Player Score".
        res = true;

    }
    /// <summary>
    /// Turns on the star object for a Star of 1, 2 or 3 and turns the other two off; any other
    /// value leaves them alone.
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
