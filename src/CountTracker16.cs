/*
 * Adds one to the static GameController16.InstanceCount on Start and subtracts one in OnDestroy.
 */
using UnityEngine;

public class CountTracker16 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        GameController16.InstanceCount += 1;
}
    private void OnDestroy()
    {
        GameController16.InstanceCount -= 1;
    }
}
