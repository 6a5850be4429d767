/*
 * Applies one-shot requests to this object's audio: other scripts set a static flag, and the next
 * Update acts on it and then clears it.
 */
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

    /// <summary>
    /// Statics outlive a scene, so a request left over from before would otherwise fire on load.
    /// </summary>
    public void Start()
    {
        DisableAudioRequested = false;
        ACvol = false;
        ACvolup = false;
        MuteRequested = false;
    }

    public void Update()
    {
        if (DisableAudioRequested)
        {
            audio.enabled = false;
            DisableAudioRequested = false;
        }
        if (ACvol)
        {
            // The flags are bools, so several requests before one Update still give a single 0.1
            // step.
            audio.volume = audio.volume - 0.1f;
            ACvol = false;
        }
        if (ACvolup)
        {
            audio.volume = audio.volume + 0.1f;
            ACvolup = false;
        }
        if (MuteRequested)
        {
            audio.mute = true;
            MuteRequested = false;
        }

    }
}
