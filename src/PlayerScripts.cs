/*
 * While the CFInput "FireLazer" button is held, spawns rockettt here and plays "zbam", but only
 * when the static readynow is true. Firing clears the flag, and PepperScripts sets it again when a
 * pepper is destroyed, so the next shot waits until then.
 */
using UnityEngine;

public class PlayerScripts : MonoBehaviour {
	
	public GameObject rockettt;
	private Animator anim;	
	public static bool readynow = true;
	
	
	
	
	
	void Awake () {
		anim = transform.root.gameObject.GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {
		if(CFInput.GetButton("FireLazer"))
		{
			FireRocket ();		
		}
	}
	void FireRocket ()
	{
		if(readynow)
		{
			anim.SetTrigger("zbam");
		Instantiate (rockettt, transform.position, Quaternion.identity);
			
		readynow = false;
		}
		
	}
}
