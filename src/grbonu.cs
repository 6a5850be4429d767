/*
 * Flips the global gravity upward for 10 seconds whenever this object collides with something
 * tagged Gravity. While the effect lasts, the timer, pause, score and six life displays fade to
 * alpha 0.45. The collision handler runs as a coroutine, and the pickups counter makes overlapping
 * pickups extend the effect rather than end it early.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class grbonu : MonoBehaviour {

	public GameObject Timer;
	public GameObject Pause;
	public GameObject Score;
	public GameObject Lives6;
	public GameObject Lives5;
	public GameObject Lives4;
	public GameObject Lives3;
	public GameObject Lives2;
	public GameObject Lives1;
	/// <summary>
	/// Counts the collision coroutines that are still waiting; only the one that brings the count
	/// back to zero restores gravity and the displays.
	/// </summary>
	private int pickups;

	
	IEnumerator OnCollisionEnter(Collision col){

		if (col.gameObject.tag=="Gravity") {

			// Physics.gravity is shared by every rigidbody in the scene, not only this one.
			Physics.gravity = new Vector3(0, 15f, 0);
			Timer.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.45f);
			Pause.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.45f);
			Score.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.45f);
			Lives6.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.45f);
			Lives5.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.45f);
			Lives4.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.45f);
			Lives3.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.45f);
			Lives2.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.45f);
			Lives1.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.45f);

			pickups++;
			yield return new WaitForSeconds(10);
			// For example, with hits at 0 s and 4 s, the count drops to 1 at 10 s and that
			// coroutine exits; at 14 s it reaches 0 and normal gravity returns.
			if (--pickups > 0) yield break;

			Physics.gravity = new Vector3(0, -15f, 0);
			Timer.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
			Pause.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
			Score.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
			Lives6.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
			Lives5.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
			Lives4.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
			Lives3.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
			Lives2.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
			Lives1.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
		}


	}
}
