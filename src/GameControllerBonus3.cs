/*
 * Runs a 40-second bonus round. Start loads "Player Score", shows it and writes both score keys.
 * Once under 0.1 seconds remain, Update starts Boom, which shows the completion objects, then the
 * score, then Next and Quit.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class GameControllerBonus3 : MonoBehaviour
{
    public GameObject ComboFix;
    public GameObject Complete;
    public GameObject Next;
    public GameObject Quit;
    public GameObject Control;
    public TextMesh scoreeText;
    public TextMesh scoreText;
    private float score;
    private float Seconds = 40;
    public static bool IncreaseTime = true;
    void FixedUpdate()
    {
        if (IncreaseTime)
            Seconds -= Time.deltaTime;
    }
    void Start()
    {
        // IncreaseTime is static, so this restarts the clock after an earlier Boom stopped it.
        IncreaseTime = true;
        score = PlayerPrefs.GetFloat("Player Score");
        // No FixedUpdate has run yet, so Seconds is 40 and "Player Score" becomes score + 160:
        // from 500 it saves 660 while "GameOver" keeps 500.
        UpdateScore();
    }
    void UpdateScore()
    {
        scoreText.text = "Score : " + score;
        PlayerPrefs.SetFloat("Player Score", score + (Mathf.Round(Seconds * 1f) / 1f) * 4);
        PlayerPrefs.SetFloat("GameOver", score);
    }
    void Update()
    {

        if (Seconds < 0.1 && IncreaseTime)
        {
            StartCoroutine(Boom());
        }
    }
    private IEnumerator Boom()
    {
        IncreaseTime = false;
        yield return new WaitForSeconds(2f);
        Control.SetActive(false);
        Complete.SetActive(true);
        ComboFix.SetActive(true);
        yield return new WaitForSeconds(1);
        scoreeText.text = "Score : " + score;
        yield return new WaitForSeconds(2f);
        Next.SetActive(true);
        Quit.SetActive(true);
    }
}
