/*
 * Gives this rigidbody a single push of (100, 150, 0) at Start.
 */
using UnityEngine;
[System.Serializable]
public class JumpLauncher : MonoBehaviour {

	void Start () {
		rigidbody.AddForce(100, 150, 0);
		}


	

}
