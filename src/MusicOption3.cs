/*
 * On mouse release, stores choice 3 in the shared static music.musics and shows only the third of
 * eight tick marks. A later click on the music component then activates its music3 object.
 */
using UnityEngine;

[System.Serializable]
public class MusicOption3 : MonoBehaviour
{
    public GameObject tick1;
    public GameObject tick2;
    public GameObject tick3;
    public GameObject tick4;
    public GameObject tick5;
    public GameObject tick6;
    public GameObject tick7;
    public GameObject tick8;

    public void OnMouseUp()
    {

        music.musics = 3;

        tick1.SetActive(false);
        tick2.SetActive(false);
        tick3.SetActive(true);
        tick4.SetActive(false);
        tick5.SetActive(false);
        tick6.SetActive(false);
        tick7.SetActive(false);
        tick8.SetActive(false);

    }
}
