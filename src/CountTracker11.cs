/*
 * Raises the static GameController11.InstanceCount by one on Start and lowers it by one when destroyed.
 */
using UnityEngine;

public class CountTracker11 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        GameController11.InstanceCount += 1;
}
    private void OnDestroy()
    {
        GameController11.InstanceCount -= 1;
    }
}
