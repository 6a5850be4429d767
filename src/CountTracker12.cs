/*
 * Counts itself into static GameController12.InstanceCount; three started instances add three, and
 * destroying one subtracts one.
 */
using UnityEngine;

public class CountTracker12 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        GameController12.InstanceCount += 1;
}
    private void OnDestroy()
    {
        GameController12.InstanceCount -= 1;
    }
}
