/*
 * Destroys its own GameObject six seconds after Main starts running as a coroutine.
 */
using UnityEngine;
using System.Collections;

public class DelayedSelfDestruct : MonoBehaviour

{

    public IEnumerator Main()
    {
		yield return new WaitForSeconds(6);
		Destroy(gameObject);
    }
}
