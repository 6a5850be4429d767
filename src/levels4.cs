/*
 * Releasing a click on this object sets numbery.number to 4.
 */
using UnityEngine;

[System.Serializable]
public class levels4 : MonoBehaviour
{


    public void OnMouseUp()
    {

        numbery.number = 4;

    }

}
