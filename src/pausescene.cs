/*
 * Checks each frame for the Escape key and then pauses the game. Time scale drops to zero, Menu
 * and ComboFix appear, and the colliders on the gameplay controls are turned off so they ignore
 * clicks while paused.
 */
using UnityEngine;

[System.Serializable]
public class pausescene : MonoBehaviour
{
    public GameObject Menu;
    public GameObject orjMenu;
    public GameObject Left;
    public GameObject Right;
    public GameObject FireLazer;
    public GameObject FireLazerds;
    public GameObject ComboFix;
    public GameObject spcont;


    public void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Time.timeScale = 0.0f;
            Menu.SetActive(true);
            orjMenu.collider.enabled = false;
            Left.collider.enabled = false;
            Right.collider.enabled = false;
            FireLazer.collider.enabled = false;
            FireLazerds.collider.enabled = false;
            spcont.collider.enabled = false;
            ComboFix.SetActive(true);
            audiooo.ACvol = true;
            // Deactivating itself stops Update from running, so further Escape presses are ignored
            // until something reactivates this object.
            gameObject.SetActive(false);

        }
    }
}
