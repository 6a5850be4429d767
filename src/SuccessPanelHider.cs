/*
 * Runs as a coroutine on mouse release and hides both clear and back after 0.4 s of scaled time.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class SuccessPanelHider : MonoBehaviour
{
    public GameObject clear;
    public GameObject back;

    public IEnumerator OnMouseUp()
    {
        yield return new WaitForSeconds(0.4f);
        clear.SetActive(false);
        back.SetActive(false);
    }
}
