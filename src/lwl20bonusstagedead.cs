/*
 * When a "ground2"-tagged body hits this object, ends the bonus round: freezes B1 to B6, the
 * paddles and the bonusstagetime clock, shows the completion objects after 4 seconds and Next and
 * Quit 2 seconds later.
 */
using UnityEngine;
using System.Collections;

public class lwl20bonusstagedead : MonoBehaviour {
	public GameObject scene;
	
	public GameObject Left;
	public GameObject Right;
	public GameObject Control;
	public GameObject Complete;
	public GameObject ComboFix;
	public GameObject Next;
	public GameObject Quit;
	[System.NonSerialized]
	public static bool DeathSound=false;
	public GameObject B1;
	public GameObject B2;
	public GameObject B3;
	public GameObject B4;
	public GameObject B5;
	public GameObject B6;
	
	private Animator anim;
	
	/// <summary>
	/// The flag is static, so without this reset it would stay true from an earlier round.
	/// </summary>
	void Start () {
		DeathSound=false;
	}
	
	void Update (){
		
		// Re-enables this object's audio every frame once the round has ended.
		if( DeathSound) audio.enabled=true;
	}
	
	IEnumerator OnCollisionEnter (Collision col){
		
		if (col.gameObject.tag == "ground2") {
			scene.SetActive(false);
			
			

// Kinematic bodies stop moving under physics, and with colliders off they cannot set off further
// hits.
B1.rigidbody.isKinematic = true;
B2.rigidbody.isKinematic = true;
B3.rigidbody.isKinematic = true;
B4.rigidbody.isKinematic = true;
B5.rigidbody.isKinematic = true;
B6.rigidbody.isKinematic = true;

B1.collider.enabled = false;
B2.collider.enabled = false;
B3.collider.enabled = false;
B4.collider.enabled = false;
B5.collider.enabled = false;
B6.collider.enabled = false;
			
			
            DeathSound=true;
			
			// Only the object running audiooo loses its audio, on its next Update.
			audiooo.DisableAudioRequested=true;
		 
		   anim = GetComponent("Animator") as Animator;
		   anim.SetTrigger("depdead");
			
			bonusstagetime.IncreaseTime = false;
			
			Left.collider.enabled = false;
			Right.collider.enabled = false;
			
			
			// Waits use scaled time, so the pause is set only after both of them.
			yield return new WaitForSeconds(4);
			
			 Control.SetActive(false);
			 Complete.SetActive(true);
			 ComboFix.SetActive(true);
			
			

			yield return new WaitForSeconds(2);
			  
			 Next.SetActive(true);
			 Quit.SetActive(true);
			  // Nextfail's click sets time scale back to 1.
			  Time.timeScale=0;
			  

		}

	}

}
