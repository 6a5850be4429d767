/*
 * On start, stores 1 under the PlayerPrefs key "Ch".
 */
using UnityEngine;

public class check1 : MonoBehaviour {
	
	void Start () {
		
		PlayerPrefs.SetFloat("Ch", 1f);
	}
	
	void Update () {
	}
}
