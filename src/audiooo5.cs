/*
 * Start and Update have empty bodies, so this component does nothing.
 */
using UnityEngine;

[System.Serializable]
public class audiooo5 : MonoBehaviour
{
    public void Start()
    {

    }

    public void Update()
    {

    }
}
