/*
 * For each touch on this GUI texture, sends messages to the "Player"-tagged object: FixedUpdate
 * when the touch begins and Flip when it ends. With PlayerController attached, a touch start gives
 * one extra velocity update and a touch end flips the facing.
 */
using UnityEngine;

public class TouchForwarder : MonoBehaviour {

	// Update is called once per frame
	void Update () {
		// With no touches, nothing is done.
		if (Input.touches.Length <= 0) {
				} else { //Else, if there are one our more touches
						for (int i = 0; i < Input.touchCount; ++i) {
								if (guiTexture.HitTest (Input.GetTouch (i).position)) {
										// Get the GameObject reference by using tags.
										if (Input.GetTouch (i).phase == TouchPhase.Began) {
												// The player is looked up again on each qualifying
												// touch, and the message is skipped when no tagged
												// object exists.
												GameObject player = GameObject.FindWithTag ("Player");
												if (player != null)
														player.SendMessage ("FixedUpdate");
										}
										if (Input.GetTouch (i).phase == TouchPhase.Ended) {
												GameObject player = GameObject.FindWithTag ("Player");
												if (player != null)
														player.SendMessage ("Flip");
										}

								}
						}
				}
		
		
				
		}
}
