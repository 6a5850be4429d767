/*
 * Each frame the first touch's ray hits this object's collider, moves player right at
 * Taco.maxSpeed per second and sets it to face right.
 */
using UnityEngine;

public class rightt : MonoBehaviour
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



				 
				player.transform.Translate(Vector3.right * Taco.maxSpeed * Time.smoothDeltaTime);

		Vector3 scale = player.transform.localScale;

			// Positive x undoes the flip leftt applies; 0.8 matches its size.
			scale.x = 0.8f;


				player.transform.localScale = scale;



			}
		} 	
		



		
	}
}
