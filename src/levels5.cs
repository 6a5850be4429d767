/*
 * Releasing a click on this object sets numbery.number to 5.
 */
using UnityEngine;

[System.Serializable]
public class levels5 : MonoBehaviour
{


    public void OnMouseUp()
    {

        numbery.number = 5;

    }

}
