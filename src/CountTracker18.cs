/*
 * Adds one to static GameController18.InstanceCount on Start, then subtracts one again on OnDestroy.
 */
using UnityEngine;

public class CountTracker18 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        GameController18.InstanceCount += 1;
}
    private void OnDestroy()
    {
        GameController18.InstanceCount -= 1;
    }
}
