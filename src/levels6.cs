/*
 * Releasing a click on this object sets numbery.number to 6.
 */
using UnityEngine;

[System.Serializable]
public class levels6 : MonoBehaviour
{


    public void OnMouseUp()
    {

        numbery.number = 6;

    }

}
