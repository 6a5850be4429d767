/*
 * Each frame, when the saved "SH" equals exactly 0, disables HealthObject's collider so it no
 * longer receives clicks. Nothing here enables it again.
 */
using UnityEngine;

public class superhealths : MonoBehaviour {

	public GameObject HealthObject;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		if (PlayerPrefs.GetFloat("SH") == 0) {
						HealthObject.collider.enabled  = false;
			
		}
	
	}
}
