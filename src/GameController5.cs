/*
 * Runs a level with a 65-second countdown and handles its scoring and results screen. Points
 * arrive through AddScore, and UpdateScore mirrors them to the label and to PlayerPrefs. When no
 * "Ball" object remains, Update starts Boom. Boom hides the scene, sets audiooo.MuteRequested,
 * then reveals the score, the time bonus and the total one second apart. It then rates the run
 * with up to three stars and keeps the best rating under the key "Star5". The static res flag
 * tells the next Start whether to load the bonus-inclusive total or the raw score.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;
using UnityEngine.UI;
public class GameController5 : MonoBehaviour
{
    public GameObject scene;
    /// <summary>
    /// Static and reset to 0 in Start; Boom gives a star only if it is above 0 when the stars are
    /// counted.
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
    public TextMesh scoreeText, bonusText, totalText, scoreText;
    float score;
    /// <summary>
    /// Static float rating; each of y1, y2 and y3 lets its star condition add at most once, and
    /// Start re-arms all three.
    /// </summary>
    static float Star;
    public bool IncreaseTime = true;
    /// <summary>
    /// Seconds left; FixedUpdate lowers it at real-time rate while IncreaseTime holds and clamps it
    /// at 0.
    /// </summary>
    float Seconds = 65;
    public bool y1 = true;
    public bool y2 = true;
    public bool y3 = true;

    void FixedUpdate()
    {
        if (IncreaseTime)
            Seconds -= Time.deltaTime;
        if (Seconds < 0) Seconds = 0;
    }

    public static bool res = true;
    void Start()
    {
        Star = 0;
        y1 = true;
        y2 = true;
        y3 = true;
        InstanceCount = 0;
        // res false reloads the raw score from "GameOver"; res true loads "Player Score", which
        // includes the previous bonus, and clears the flag.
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
        // Boom clears IncreaseTime before its first yield, so this fires once.
        if (GameObject.FindGameObjectsWithTag("Ball").Length == 0 && IncreaseTime)
        {
            StartCoroutine(Boom());
        }
        // "Player Scoree" holds the best raw score seen.
        if (score > PlayerPrefs.GetFloat("Player Scoree"))
        {
            float scoree = PlayerPrefs.GetFloat("Player Scoree");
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
        // The saved total adds Seconds rounded times 4: 10.6 s left gives 11 * 4 = 44.
        PlayerPrefs.SetFloat("Player Score", score + Mathf.Round(Seconds * 1f) / 1f * 4);
        PlayerPrefs.SetFloat("GameOver", score);
    }

    IEnumerator Boom()
    {
        IncreaseTime = false;
        UpdateScore();
        // The scene goes away at once; the results follow 2 seconds later.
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
        bonusText.text = "Time Bonus : " + Mathf.Round(Seconds * 1f) / 1f * 4;
        yield return new WaitForSeconds(1f);
        total.SetActive(true);
        totalText.text = "Total : " + (score + Mathf.Round(Seconds * 1f) / 1f * 4);
        yield return new WaitForSeconds(1f);
        // Star0 is shown first; Stars() then switches on one of Star1 to Star3 for the count.
        Star0.SetActive(true);
        if (InstanceCount > 0 && y1)
        {
            Star++;
            y1 = false;
        }
        // These two checks overlap: 15 < Seconds < 20 earns both, any other time one. With 10 s
        // left and InstanceCount above 0, the rating is 2.
        if (Seconds < 20 && y2)
        {
            Star++;
            y2 = false;
        }
        if (Seconds > 15 && y3)
        {
            Star++;
            y3 = false;
        }
        Stars();
        // Only a higher rating overwrites the stored best.
        if (Star > PlayerPrefs.GetFloat("Star5"))
        {
            float Stars = PlayerPrefs.GetFloat("Star5");
            PlayerPrefs.SetFloat("Star5", Star);
        }
        yield return new WaitForSeconds(2f);
        Next.SetActive(true);
        Quit.SetActive(true);
        // Set last, so the next Start loads the total that includes the bonus.
        res = true;
    }
    /// <summary>
    /// Separate ifs on the float Star; for any value other than 1, 2 or 3, Star1 to Star3 stay as
    /// they were.
    /// </summary>
    void Stars()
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
