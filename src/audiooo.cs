using UnityEngine;

[System.Serializable]
public class audiooo : MonoBehaviour
{
    [System.NonSerialized]
    static public bool DisableAudioRequested;
    [System.NonSerialized]
    static public bool ACvol;
    [System.NonSerialized]
    static public bool ACvolup;
    [System.NonSerialized]
    static public bool MuteRequested;

    public void Start()
    {
        DisableAudioRequested = false;
        ACvol = false;
        ACvolup = false;
        MuteRequested = false;
    }

    public void Update()
    {
        bool q = true;
        if (DisableAudioRequested == q)
        {
            audio.enabled = false;
            DisableAudioRequested = false;
        }
        if (ACvol == q)
        {
            audio.volume = audio.volume - 0.1f;
            ACvol = false;
        }
        if (ACvolup == q)
        {
            audio.volume = audio.volume + 0.1f;
            ACvolup = false;
        }
        if (MuteRequested == q)
        {
            audio.mute = true;
            MuteRequested = false;
        }

    }
}
