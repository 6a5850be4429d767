/*
 * Releasing a click on this object sets numbery.number to 9.
 */
using UnityEngine;

[System.Serializable]
public class levels9 : MonoBehaviour
{


    public void OnMouseUp()
    {

        numbery.number = 9;

    }

}
