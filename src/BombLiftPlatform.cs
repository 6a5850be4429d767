/*
 * Raises the object Plat in four 0.25-unit steps, 0.02 seconds apart, when an object tagged "Bomb"
 * collides. Meanwhile, Update puts Plat back at height -1 on any frame that finds it above -1.
 */
using UnityEngine;
using System.Collections;

public class BombLiftPlatform : MonoBehaviour {
public GameObject Plat;
	
	

 IEnumerator OnCollisionEnter ( Collision col ) {
	if (col.gameObject.tag == "Bomb") {
	
	yield return new WaitForSeconds(0.02f);
	Plat.transform.position = new Vector3( Plat.transform.position.x, ( Plat.transform.position.y + 0.25f),  Plat.transform.position.z);
				yield return new WaitForSeconds(0.02f);
	Plat.transform.position = new Vector3( Plat.transform.position.x, ( Plat.transform.position.y + 0.25f),  Plat.transform.position.z);
				yield return new WaitForSeconds(0.02f);
	Plat.transform.position = new Vector3( Plat.transform.position.x, ( Plat.transform.position.y + 0.25f),  Plat.transform.position.z);
				yield return new WaitForSeconds(0.02f);
	Plat.transform.position = new Vector3( Plat.transform.position.x, ( Plat.transform.position.y + 0.25f),  Plat.transform.position.z);
	       }
	}
	
/// <summary>
/// Any height above -1, such as -0.75 after one step, snaps back to -1, so a lift step holds only
/// until the next Update.
/// </summary>
void Update (){	
	
	if (!(Plat.transform.position.y <= -1)) {
	Plat.transform.position = new Vector3( Plat.transform.position.x, -1,  Plat.transform.position.z);
	  }
	
	
}	
}
