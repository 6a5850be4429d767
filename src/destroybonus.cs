/*
 * Main waits four seconds and then destroys the GameObject this component is on.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class destroybonus : MonoBehaviour
{
	public destroybonus () {}

	public IEnumerator Main () {
		yield return new WaitForSeconds(4);
		Destroy(this.gameObject);
	}
}
