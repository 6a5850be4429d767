/*
 * Start and Update have empty bodies, so this component does nothing.
 */
using UnityEngine;

[System.Serializable]
public class audiooo2 : MonoBehaviour
{
    public void Start()
    {
    	    
    }

    public void Update()
    {
        
    }
}
