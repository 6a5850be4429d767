/*
 * Counts touches that have not ended or been canceled. If there are any, it casts a ray from the
 * main camera through the first touch, and a hit on this object's own collider within 1000 units
 * turns its material red.
 */
using UnityEngine;

public class Menured : MonoBehaviour {
	private RaycastHit hit;
	
	// Update is called once per frame
	void Update () {

		int fingersOnScreen = 0;
		foreach (Touch theTouch in Input.touches) {
			if( theTouch.phase != TouchPhase.Ended&&theTouch.phase != TouchPhase.Canceled )
				fingersOnScreen++;
		}
		if( fingersOnScreen>0 )
		{
			Ray ray = Camera.main.ScreenPointToRay (Input.GetTouch(0).position);
			// Nothing here sets the colour back, so the material stays red after a hit.
			if (collider.Raycast (ray, out hit, 1000.0F))
			
			renderer.material.color = Color.red;

						
				}

}
}
