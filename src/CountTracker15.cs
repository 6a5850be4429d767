/*
 * Raises GameController15.InstanceCount by one on Start; OnDestroy gives that one back to the total.
 */
using UnityEngine;

public class CountTracker15 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        GameController15.InstanceCount += 1;
}
    private void OnDestroy()
    {
        GameController15.InstanceCount -= 1;
    }
}
