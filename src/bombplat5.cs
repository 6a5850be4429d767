/*
 * When a "Bomb"-tagged body hits this object, Plat rises by 0.25 four times, 0.02 seconds apart,
 * for 1.0 in all, while Update keeps Plat's height at most 5.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class bombplat5: MonoBehaviour {

	public GameObject Plat;
	
	public  IEnumerator OnCollisionEnter( Collision col)
	{
		if (col.gameObject.tag == "Bomb")
		{
			yield return new WaitForSeconds(0.02f);
			// Each step reads the current height, so moves from overlapping runs of this coroutine
			// add up.
			var x = this.Plat.transform.position.y + 0.25f;
			Vector3 y = this.Plat.transform.position;
			y.y = x;
			Plat.transform.position = y;
			
			yield return new WaitForSeconds(0.02f);
			var x1 = this.Plat.transform.position.y + 0.25f;
			Vector3 y1 = this.Plat.transform.position;
			y1.y = x1;
			Plat.transform.position = y1;
			
			yield return new WaitForSeconds(0.02f);
			var x2 = this.Plat.transform.position.y + 0.25f;
			Vector3 y2 = this.Plat.transform.position;
			y2.y = x2;
			Plat.transform.position = y2;
			
			yield return new WaitForSeconds(0.02f);
			var x3 = this.Plat.transform.position.y + 0.25f;
			Vector3 y3 = this.Plat.transform.position;
			y3.y = x3;
			Plat.transform.position = y3;			
		}	
		
	}

	public void Update()
	{
		// Caps the height at 5: from 4.75, two steps give 5.25, which the next frame pulls back to
		// 5 before the following step starts from there.
		if (!(this.Plat.transform.position.y <= 5))
		{
			Vector3 y = this.Plat.transform.position;
			y.y = 5;
			Plat.transform.position = y;
		}
	}
}
