/*
 * Each frame the first touch's ray hits this object's collider, moves player left at Taco.maxSpeed
 * per second and mirrors it to face left.
 */
using UnityEngine;

public class leftt : MonoBehaviour
{
	RaycastHit hit;
	
	public GameObject player;

	void Update()
	{
		int i = 0;
		foreach (Touch touch in Input.touches) {
			if(touch.phase !=TouchPhase.Canceled  && touch.phase != TouchPhase.Ended       ){
				i++;
			}
		}	
		

		if( i > 0){
			Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(0).position); 
			if (collider.Raycast(ray, out hit, 1000)) {	



				 
				player.transform.Translate(Vector3.left * Taco.maxSpeed * Time.smoothDeltaTime);

						Vector3 scale1 = player.transform.localScale;

			// Negative x flips the player; 0.8 is the same size rightt sets.
			scale1.x = -0.8f;


				player.transform.localScale = scale1;




			}
		} 	
		




		
	}
}
