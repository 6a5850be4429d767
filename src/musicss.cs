/*
 * Deactivates the ThemeSong object when a click on this object is released.
 */
using UnityEngine;

[System.Serializable]
public class musicss : MonoBehaviour
{
    public GameObject ThemeSong;

    public void OnMouseUp()
    {
        ThemeSong.SetActive(false);
    }
}
