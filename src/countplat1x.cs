/*
 * Shows the fake platform for 4.2 seconds, then swaps in the real one.
 */
using UnityEngine;
using System.Collections;

public class countplat1x : MonoBehaviour {

	public GameObject Plat1;
	public GameObject Plat1fake;
	
IEnumerator Start () 
{
		Plat1fake.SetActive(true);
		Plat1.SetActive(false);
		yield return new WaitForSeconds(4.2f);
		Plat1.SetActive(true);
		Plat1fake.SetActive(false);
  }
}
