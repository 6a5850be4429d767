/*
 * Keeps static GameController14.InstanceCount in step by adding one on Start and subtracting one on
 * destroy.
 */
using UnityEngine;

public class CountTracker14 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        GameController14.InstanceCount += 1;
}
    private void OnDestroy()
    {
        GameController14.InstanceCount -= 1;
    }
}
