/*
 * Runs a 35-second bonus round. The carried "Player Score" is loaded and redrawn every frame, and
 * when under half a second remains Update starts Boom. Boom hides the scene and, two seconds
 * later, shows the completion objects. Next and Quit appear only on a frame where the static ShowButtons
 * flag is true.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class GameControllerBonus1 : MonoBehaviour
{
    public GameObject scene;
    public GameObject ComboFix;
    public GameObject Complete;
    public GameObject Next;
    public GameObject Quit;
    public GameObject Control;
    public static bool ShowButtons = false;
    public TextMesh scoreText;
    private float score;
    private float Seconds = 35;
    public static bool IncreaseTime = true;
    void FixedUpdate()
    {
        if (IncreaseTime)
            Seconds -= Time.deltaTime;
    }
    void Start()
    {
        ShowButtons = false;
        IncreaseTime = true;
        // score is assigned only here, so the shown value stays at what was loaded.
        score = PlayerPrefs.GetFloat("Player Score");
    }
    void Update()
    {
        scoreText.text = "Score : " + score;
        if (Seconds < 0.5 && IncreaseTime)
        {
            StartCoroutine(Boom());
        }
        // Clearing ShowButtons right away shows the buttons once for each time it is set.
        if (ShowButtons)
        {
            Next.SetActive(true);
            Quit.SetActive(true);
            ShowButtons = false;
        }
    }
    private IEnumerator Boom()
    {
        scene.SetActive(false);
        IncreaseTime = false;
        yield return new WaitForSeconds(2f);
        audiooo.MuteRequested = true;
        Control.SetActive(false);
        Complete.SetActive(true);
        ComboFix.SetActive(true);
    }


}
