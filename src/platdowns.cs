/*
 * Lowers Plat by one unit, in four 0.25 steps 0.02 seconds apart, each time an object tagged Ball
 * collides with this one. It also keeps Plat from sinking below y -1.
 */
using UnityEngine;
using System.Collections;

public class platdowns : MonoBehaviour {

	public GameObject Plat;
	/// <summary>
	/// Unity runs a collision callback that returns IEnumerator as a coroutine, so the waits spread
	/// the drop over several frames.
	/// </summary>
	IEnumerator OnCollisionEnter(Collision col) 
	{
		if (col.gameObject.tag == "Ball")
		{
			yield return new WaitForSeconds (.02f);
			Plat.transform.position = new Vector3(Plat.transform.position.x, 
			Plat.transform.position.y - (.25f), Plat.transform.position.z);
			yield return new WaitForSeconds (.02f);
			Plat.transform.position = new Vector3(Plat.transform.position.x, 
			Plat.transform.position.y - (.25f), Plat.transform.position.z);
			yield return new WaitForSeconds (.02f);
			Plat.transform.position = new Vector3(Plat.transform.position.x, 
			Plat.transform.position.y - (.25f), Plat.transform.position.z);
			yield return new WaitForSeconds (.02f);
			Plat.transform.position = new Vector3(Plat.transform.position.x, 
			Plat.transform.position.y - (.25f), Plat.transform.position.z);
		}
	}
	void Update () {
		// The clamp runs every frame. Starting at y -0.5, the third step gives -1.25, which the
		// next frame pulls back to -1.
		if (Plat.transform.position.y < -1)
			Plat.transform.position = new Vector3(Plat.transform.position.x, -1, Plat.transform.position.z);
	}
}
