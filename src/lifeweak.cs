/*
 * Fades this object's material to near-white at alpha 0.25 once a Ball-tagged object lies within
 * five units along world forward.
 */
using UnityEngine;

public class lifeweak : MonoBehaviour {
	
	public System.Type VectorType = typeof(Vector3);
	public RaycastHit vurus;
	
	// Update is called once per frame
	void Update () {
	if (Physics.Raycast(gameObject.transform.position, Vector3.forward, out vurus, 5f))
		if (vurus.collider.gameObject.tag == "Ball") 
			gameObject.renderer.material.color = new Color(0.99f,0.99f,0.99f, 0.25f);
		// Outside the if, a ten-unit blue ray along local forward is drawn every frame.
		Debug.DrawRay(gameObject.transform.position, gameObject.transform.TransformDirection(Vector3.forward)*10, Color.blue);
	}
}
