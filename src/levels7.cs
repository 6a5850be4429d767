/*
 * Releasing a click on this object sets numbery.number to 7.
 */
using UnityEngine;

[System.Serializable]
public class levels7 : MonoBehaviour
{


    public void OnMouseUp()
    {

        numbery.number = 7;

    }

}
