/*
 * On mouse release, this shows exactly one of eight music objects, chosen by the static musics
 * value that option components such as MusicOption2 write. Choosing and playing are separate
 * steps: an option click only records a number, and nothing changes until this component is
 * clicked. Each branch enables one object and disables the other seven, so moving from any choice
 * to another leaves only one active.
 */
using UnityEngine;

[System.Serializable]
public class music : MonoBehaviour
{
    public GameObject music1;
    public GameObject music2;
    public GameObject music3;
    public GameObject music4;
    public GameObject music5;
    public GameObject music6;
    public GameObject music7;
    public GameObject music8;
    /// <summary>
    /// The field is static, so one value is shared by every music instance and by the option
    /// scripts that assign it. It starts at 8, so a click before any choice is made shows music8.
    /// </summary>
    [System.NonSerialized]
    static public int musics = 8;


    public void OnMouseUp()
    {
        // The value is read once into x. Any value outside 1 to 8 matches no branch, so such a
        // click leaves all eight objects as they were.
        int x = musics;
        // The branches test the values from 8 down to 1, and at most one can match a given value.
        if (x == 8)
        {
            music8.SetActive(true);
            music7.SetActive(false);
            music6.SetActive(false);
            music5.SetActive(false);
            music4.SetActive(false);
            music3.SetActive(false);
            music2.SetActive(false);
            music1.SetActive(false);
        }
        else if (x == 7)
        {
            music8.SetActive(false);
            music7.SetActive(true);
            music6.SetActive(false);
            music5.SetActive(false);
            music4.SetActive(false);
            music3.SetActive(false);
            music2.SetActive(false);
            music1.SetActive(false);
        }
        else if (x == 6)
        {
            music8.SetActive(false);
            music7.SetActive(false);
            music6.SetActive(true);
            music5.SetActive(false);
            music4.SetActive(false);
            music3.SetActive(false);
            music2.SetActive(false);
            music1.SetActive(false);
        }
        else if (x == 5)
        {
            music8.SetActive(false);
            music7.SetActive(false);
            music6.SetActive(false);
            music5.SetActive(true);
            music4.SetActive(false);
            music3.SetActive(false);
            music2.SetActive(false);
            music1.SetActive(false);
        }
        else if (x == 4)
        {
            music8.SetActive(false);
            music7.SetActive(false);
            music6.SetActive(false);
            music5.SetActive(false);
            music4.SetActive(true);
            music3.SetActive(false);
            music2.SetActive(false);
            music1.SetActive(false);
        }
        else if (x == 3)
        {
            music8.SetActive(false);
            music7.SetActive(false);
            music6.SetActive(false);
            music5.SetActive(false);
            music4.SetActive(false);
            music3.SetActive(true);
            music2.SetActive(false);
            music1.SetActive(false);
        }
        else if (x == 2)
        {
            music8.SetActive(false);
            music7.SetActive(false);
            music6.SetActive(false);
            music5.SetActive(false);
            music4.SetActive(false);
            music3.SetActive(false);
            music2.SetActive(true);
            music1.SetActive(false);
        }
        else if (x == 1)
        {
            music8.SetActive(false);
            music7.SetActive(false);
            music6.SetActive(false);
            music5.SetActive(false);
            music4.SetActive(false);
            music3.SetActive(false);
            music2.SetActive(false);
            music1.SetActive(true);
        }
    }
}
