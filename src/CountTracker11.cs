/*
 * Raises the static GameController11.defs by one on Start and lowers it by one when destroyed.
 */
using UnityEngine;

public class CountTracker11 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        GameController11.defs += 1;
}
    private void OnDestroy()
    {
        GameController11.defs -= 1;
    }
}
