/*
 * Increments GameController17.InstanceCount when Start runs and decrements it by one when the component is
 * destroyed.
 */
using UnityEngine;

public class CountTracker17 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        GameController17.InstanceCount += 1;
}
    private void OnDestroy()
    {
        GameController17.InstanceCount -= 1;
    }
}
