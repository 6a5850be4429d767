using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class pausewa : MonoBehaviour
{
    public GameObject menu;

    /// <summary>
    /// At start, hides menu and shows it again after 2.3 seconds of scaled time.
    /// </summary>
    public IEnumerator Start()
    {
        menu.SetActive(false);
        yield return new WaitForSeconds(2.3f);
        menu.SetActive(true);
    }
}
