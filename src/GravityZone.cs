/*
 * For ten seconds after a "Gravity"-tagged object collides with this one, the top edge and the
 * lower platforms are tagged "ground2" and the upper platforms are untagged. Afterwards the tags
 * swap back. The pickups counter lets pickups that overlap in time extend the effect instead of
 * ending it early.
 */
using UnityEngine;
using System.Collections;

public class GravityZone : MonoBehaviour {
	public GameObject UpEdge;
	public GameObject Plat1;
	public GameObject Plat2;
	public GameObject Plat3;
	public GameObject Plat4;
	public GameObject Platdown1;
	public GameObject Platdown2;
	public GameObject Platdown3;
	public GameObject Platdown4;
	/// <summary>
	/// Set true on each pickup and cleared only when the last pending Gravity coroutine finishes.
	/// </summary>
	public bool Gravitty;
	private int pickups;



	void OnCollisionEnter(Collision col)
	{
		if( col.gameObject.tag == "Gravity")
				{
						Gravitty = true;
						StartCoroutine( Gravity() );
					
				}
	}
	
	
	IEnumerator Gravity()
	{
		if (Gravitty)
		{
			UpEdge.transform.tag ="ground2";
			Plat1.transform.tag ="Untagged";
			Plat2.transform.tag ="Untagged";
			Plat3.transform.tag ="Untagged";
			Plat4.transform.tag ="Untagged";
			Platdown1.transform.tag = "ground2";
			Platdown2.transform.tag = "ground2";
			Platdown3.transform.tag = "ground2";
			Platdown4.transform.tag = "ground2";
			pickups++;
			yield return new WaitForSeconds(10);
			// Example: pickups at t=0 and t=4 raise the count to 2. At t=10 the first coroutine
			// drops it to 1 and exits; at t=14 the second reaches 0 and restores the tags.
			if (--pickups > 0) yield break;
			Gravitty = false;
			UpEdge.transform.tag ="Untagged";
			Plat1.transform.tag ="ground";
			Plat2.transform.tag ="ground";
			Plat3.transform.tag ="ground";
			Plat4.transform.tag ="ground";
			Platdown1.transform.tag ="Untagged";
			Platdown2.transform.tag ="Untagged";
			Platdown3.transform.tag ="Untagged";
			Platdown4.transform.tag ="Untagged";
		}
	}

}
