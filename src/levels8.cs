/*
 * Releasing a click on this object sets numbery.number to 8.
 */
using UnityEngine;

[System.Serializable]
public class levels8 : MonoBehaviour
{


    public void OnMouseUp()
    {

        numbery.number = 8;

    }

}
