/*
 * Releasing a click on this object sets numbery.number to 19.
 */
using UnityEngine;

[System.Serializable]
public class levels19 : MonoBehaviour
{


    public void OnMouseUp()
    {

        numbery.number = 19;

    }

}
