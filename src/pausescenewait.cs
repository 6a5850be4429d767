using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class pausescenewait : MonoBehaviour
{
    public GameObject menu;

    /// <summary>
    /// At start, hides menu and shows it again after 5 seconds of scaled time.
    /// </summary>
    public IEnumerator Start()
    {
        menu.SetActive(false);
        yield return new WaitForSeconds(5);
        menu.SetActive(true);
    }
}
