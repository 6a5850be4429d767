/*
 * Runs one timed level's scoring and end-of-level sequence. FixedUpdate counts Seconds down from
 * 55, AddScore adds points, and UpdateScore shows the score and writes it to PlayerPrefs on every
 * change. Update starts Boom once no object tagged "Ball" is left. Boom freezes the timer, reveals
 * the results step by step, awards stars and then offers Next and Quit. The static res flag tells
 * the next Start which saved score to load.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;
using UnityEngine.UI;
public class GameController24 : MonoBehaviour
{
    public GameObject ComboFix;
    public GameObject Complete;
    public GameObject Next;
    public GameObject Quit;
    public GameObject Star0;
    public GameObject Star1;
    public GameObject Star2;
    public GameObject Star3;
    public GameObject Control;
    public TextMesh scoreeText, bonusText, totalText, scoreText;
    float score;
    /// <summary>
    /// Static, so it is shared by every instance of this class; Start resets it to 0 before Boom
    /// counts stars.
    /// </summary>
    static int Star;
    public bool IncreaseTime = true;
    /// <summary>
    /// Seconds left; it is clamped at 0, and its rounded value times 4 becomes the time bonus.
    /// </summary>
    float Seconds = 55;

    void FixedUpdate()
    {
        // Inside FixedUpdate, Time.deltaTime is the fixed step, so this counts real time until
        // Boom clears IncreaseTime.
        if (IncreaseTime)
            Seconds -= Time.deltaTime;
        if (Seconds < 0) Seconds = 0;
    }

    public static bool res = true;
    void Start()
    {
        Star = 0;
        // res false reloads the raw score from "GameOver"; res true takes the bonus-inclusive
        // total from the last finished Boom and then clears the flag.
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

    void Update()
    {
        // The array length compared with 0.1f is true only at zero balls. Boom clears IncreaseTime
        // before its first yield, so only one Boom starts.
        if (GameObject.FindGameObjectsWithTag("Ball").Length <= 0.1f && IncreaseTime)
        {
            StartCoroutine(Boom());
        }
        // "Player Scoree" keeps the highest raw score, without the time bonus.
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
        // The bonus is Seconds rounded to a whole number times 4: 8.4 s gives 8 * 4 = 32, so a
        // score of 60 is saved as 92.
        PlayerPrefs.SetFloat("Player Score", score + Mathf.Round(Seconds * 1f) / 1f * 4);
        PlayerPrefs.SetFloat("GameOver", score);
    }

    IEnumerator Boom()
    {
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
        bonusText.text = "Time Bonus : " + Mathf.Round(Seconds * 1f) / 1f * 4;
        yield return new WaitForSeconds(1f);
        totalText.text = "Total : " + (score + Mathf.Round(Seconds * 1f) / 1f * 4);
        yield return new WaitForSeconds(1f);
        // A score above 30 gives one star. The two time checks overlap, so 15 < Seconds < 25 gives
        // two stars and any other time one; 60 points with 8 s left gives 2.
        if (score > 30)
        {
            Star++;
        }
        if (Seconds < 25)
        {
            Star++;
        }
        if (Seconds > 15)
        {
            Star++;
        }
        Stars();
        yield return new WaitForSeconds(2f);
        Next.SetActive(true);
        Quit.SetActive(true);
        // Set last, so the next Start of this class loads the total that includes the bonus.
        res = true;
    }
    /// <summary>
    /// Shows the rating for the current Star value. Star0 was already switched on by Boom.
    /// </summary>
    void Stars()
    {
        switch (Star)
        {
            case 3:
                Star3.SetActive(true);
                Star2.SetActive(false);
                Star1.SetActive(false);
                break;
            case 2:
                Star3.SetActive(false);
                Star2.SetActive(true);
                Star1.SetActive(false);
                break;
            case 1:
                Star3.SetActive(false);
                Star2.SetActive(false);
                Star1.SetActive(true);
                break;
            case 0:
                Star3.SetActive(false);
                Star2.SetActive(false);
                Star1.SetActive(false);
                Star0.SetActive(true);
                break;
        }
    }
}
