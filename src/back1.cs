/*
 * Releasing a mouse click on this object sets backbutton.back to 1.
 */
using UnityEngine;

[System.Serializable]
public class back1 : MonoBehaviour
{
    public virtual void OnMouseUp() => backbutton.back = 1;
    public virtual void Update()
    {
    }
    public virtual void Main()
    {
    }
}
