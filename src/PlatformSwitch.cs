/*
 * Fourteen seconds after start, hides the animated platform object and activates the real one in
 * its place.
 */
using UnityEngine;
using System.Collections;

public class PlatformSwitch : MonoBehaviour {
	public GameObject platanim;
	public GameObject platreal;
	
	IEnumerator Start()
	{
	       	 yield return new WaitForSeconds(14);
		platanim.SetActive(false);
		platreal.SetActive(true);
	}
	void Update () {
	
	}
}
