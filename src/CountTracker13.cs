/*
 * Adds one to GameController13.InstanceCount on Start and removes that one again in OnDestroy.
 */
using UnityEngine;

public class CountTracker13 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        GameController13.InstanceCount += 1;
}
    private void OnDestroy()
    {
        GameController13.InstanceCount -= 1;
    }
}
