/*
 * Fires a rocket when a live touch lands on this object's collider. It sets FireAnimator.Now,
 * spawns rockettt at PepperObject's position, then disables the collider and clears readynow, so
 * no further shot fires while either stays off.
 */
using UnityEngine;

public class Firelazer : MonoBehaviour {
	
	RaycastHit hit;
	
	public GameObject PepperObject;
	public GameObject rockettt;
	
	private Animator anim;   

	/// <summary>
	/// Static, so it is shared by every Firelazer instance; Start sets it back to true.
	/// </summary>
	public static bool readynow = true;

	void Start()
	{

	

		readynow = true;
	}
	

	void Awake ()
	{
		anim = this.transform.root.gameObject.GetComponent<Animator>();
	}
	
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
				if(readynow){

					 
					FireAnimator.Now = true ;



					Instantiate(rockettt, PepperObject.transform.position, Quaternion.identity);

					gameObject.collider.enabled = false;

					readynow = false;

				}

			}
		} 	
		
		


		
		// Runs the same test for the second touch, so a tap by a second finger also fires.
		if( i > 1){
			Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(1).position); 
			if (collider.Raycast(ray, out hit, 1000)) {	
				if(readynow){

					 
					FireAnimator.Now = true ;



					Instantiate(rockettt, PepperObject.transform.position, Quaternion.identity);

					gameObject.collider.enabled = false;

					readynow = false;

				}

			}
		} 	
		
		

	

		
		
	}



}
