/*
 * Releasing a click on this object sets numbery.number to 3.
 */
using UnityEngine;

[System.Serializable]
public class levels3 : MonoBehaviour
{


    public void OnMouseUp()
    {

        numbery.number = 3;

    }

}
