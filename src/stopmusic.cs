/*
 * Deactivates all eight music objects on mouse release. It leaves music.musics unchanged, so the
 * recorded choice stays in place for the next click on the music component.
 */
using UnityEngine;

[System.Serializable]
public class stopmusic : MonoBehaviour
{
    public GameObject music1;
    public GameObject music2;
    public GameObject music3;
    public GameObject music4;
    public GameObject music5;
    public GameObject music6;
    public GameObject music7;
    public GameObject music8;

    public void OnMouseUp()
    {
        music8.SetActive(false);
        music7.SetActive(false);
        music6.SetActive(false);
        music5.SetActive(false);
        music4.SetActive(false);
        music3.SetActive(false);
        music2.SetActive(false);
        music1.SetActive(false);
    }
}
