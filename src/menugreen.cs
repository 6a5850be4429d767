/*
 * Uses the same touch count and first-touch raycast against its own collider as the red menu item.
 * On a hit, it sets the material green, and white again a second later.
 */
using UnityEngine;
using System.Collections;

public class menugreen : MonoBehaviour {
	private RaycastHit hit;
	
	
	// Update is called once per frame
	void Update () {
		
		// Only touches that have not ended or been canceled count as fingers on the screen.
		int fingersOnScreen = 0;
		foreach (Touch theTouch in Input.touches) {
			if( theTouch.phase != TouchPhase.Ended&&theTouch.phase != TouchPhase.Canceled )
				fingersOnScreen++;
		}
		if( fingersOnScreen>0 )
		{
			Ray ray = Camera.main.ScreenPointToRay (Input.GetTouch(0).position);
			if (collider.Raycast (ray, out hit, 1000.0F))
			{
				renderer.material.color = Color.green;
				StartCoroutine(ResetColor());
			}
			
			
		}
		
	}
		
		
	/// <summary>
	/// Sets the material back to white after a one-second wait.
	/// </summary>
	IEnumerator ResetColor (){
		
		yield return new WaitForSeconds(1.0f);
		renderer.material.color = Color.white;
		
	}
}
