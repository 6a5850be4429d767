/*
 * When the pointer enters, flashes weaky with a green tint whose alpha dips and rises again, and
 * sets it back to opaque white when the pointer leaves.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class WeakHoverFlash : MonoBehaviour {
	public GameObject weaky;
	
	/// <summary>
	/// The alpha steps are 0.99, 0.6, 0.3, 0.1, 0.3 and 0.6, each 0.1 s apart, ending on white
	/// after about 0.6 s; leaving the object mid-flash doesn't stop the later steps.
	/// </summary>
	IEnumerator OnMouseEnter () {

		weaky.renderer.material.color = new Color(0.2f, 0.99f, 0.2f, 0.99f);
		yield return new WaitForSeconds(0.1f);
		weaky.renderer.material.color = new Color(0.2f, 0.99f, 0.2f, 0.6f);
		yield return new WaitForSeconds(0.1f);
		weaky.renderer.material.color = new Color(0.2f, 0.99f, 0.2f, 0.3f);
		yield return new WaitForSeconds(0.1f);
		weaky.renderer.material.color = new Color(0.2f, 0.99f, 0.2f, 0.1f);
		yield return new WaitForSeconds(0.1f);
		weaky.renderer.material.color = new Color(0.2f, 0.99f, 0.2f, 0.3f);
		yield return new WaitForSeconds(0.1f);
		weaky.renderer.material.color = new Color(0.2f, 0.99f, 0.2f, 0.6f);
		yield return new WaitForSeconds(0.1f);
		weaky.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
		
		}
	
	void OnMouseExit() {
		weaky.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
		}
}
