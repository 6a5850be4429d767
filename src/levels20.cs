/*
 * Releasing a click on this object sets numbery.number to 20.
 */
using UnityEngine;

[System.Serializable]
public class levels20 : MonoBehaviour
{


    public void OnMouseUp()
    {

        numbery.number = 20;

    }

}
