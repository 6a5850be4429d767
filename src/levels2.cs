/*
 * Releasing a click on this object sets numbery.number to 2.
 */
using UnityEngine;

[System.Serializable]
public class levels2 : MonoBehaviour
{


    public void OnMouseUp()
    {
        
        numbery.number = 2;

    }
          
}
