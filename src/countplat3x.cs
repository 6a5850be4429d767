/*
 * Does the same timed swap for three platforms. The fakes are on and the real platforms off at
 * start, and after 4.2 seconds, the countdown length shared with HealthControl and timeuprestart2,
 * each real platform replaces its fake.
 */
using UnityEngine;
using System.Collections;

public class countplat3x : MonoBehaviour {

	public GameObject Plat1;
	public GameObject Plat2;
	public GameObject Plat3;
	public GameObject Plat1fake;
	public GameObject Plat2fake;
	public GameObject Plat3fake;
	
IEnumerator Start () 
{
		Plat1fake.SetActive(true);
		Plat1.SetActive(false);
		Plat2fake.SetActive(true);
		Plat2.SetActive(false);
		Plat3fake.SetActive(true);
		Plat3.SetActive(false);
		yield return new WaitForSeconds(4.2f);
		Plat1.SetActive(true);
		Plat1fake.SetActive(false);
		Plat2.SetActive(true);
		Plat2fake.SetActive(false);
		Plat3.SetActive(true);
		Plat3fake.SetActive(false);
  }
}
