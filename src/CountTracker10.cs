/*
 * Adds one to the shared static GameController10.InstanceCount on Start and subtracts one on OnDestroy.
 */
using UnityEngine;

public class CountTracker10 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        GameController10.InstanceCount += 1;
}
    private void OnDestroy()
    {
        GameController10.InstanceCount -= 1;
    }
}
