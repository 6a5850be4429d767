/*
 * Tracks the player's defense level and lives through static flags that other scripts read and
 * write. Update maps Defense to a tag and shield visuals. A collision with a "Ball" lowers Defense
 * and gives two seconds in which both fire objects are faded and have no colliders. In LateUpdate,
 * once Defense reaches zero while DecLife is still set, one life is taken and the death sequence
 * runs, ending with the game frozen.
 */
using UnityEngine;
using System.Collections;

public class Angel : MonoBehaviour {
	public GameObject scene;
	public static bool dead;
	public GameObject duman;
	public GameObject TacoFireLight;
	public GameObject Restart;
	public GameObject SP;
	public GameObject pause;
	public GameObject yellow;
	public GameObject green;
	public GameObject fire;
	public GameObject fire2;
	public GameObject contleft;
	public GameObject contright;
	public GameObject Close;
	public GameObject Open;
	public GameObject Combojp;


	public static bool Deads;
	public static bool DecLife;
	public static bool DeathSound;
	private Animator anim;
	/// <summary>
	/// Defense is 0 to 3 in play; a value of 4 is pulled back to 3 on the next Update. BallDead,
	/// Restart and Restart2 also change it.
	/// </summary>
	public static int Defense;
	
	/// <summary>
	/// Statics survive scene loads, so every flag is reset here; Defense starts at 1, the
	/// unshielded "Player" state.
	/// </summary>
	void Start () 
	{DeathSound = false;
		DecLife = true;
		dead = false;
		Deads = false;
		Defense = 1;
		}
	
	// Update is called once per frame
	void Update () 
	{
		// Example: 3 tags the object "Bomb" and shows yellow and green, 2 shows only yellow, and 1
		// or 0 tags it "Player" with neither shown. Any other value leaves the tag and visuals
		// unchanged.
		switch (Defense) {
		case 4:Defense = 3;
			break;
		case 3:transform.tag = "Bomb";
			yellow.SetActive(true);
			green.SetActive(true);
			break;
		case 2:transform.tag = "Bomb";
			yellow.SetActive(true);
			green.SetActive(false);
			break;
		case 1:transform.tag = "Player";
			yellow.SetActive(false);
			green.SetActive(false);
			break;
		case 0:transform.tag = "Player";
			yellow.SetActive(false);
			green.SetActive(false);
			break;
		}
		
		// Deads is a one-shot request: the "depdead" trigger fires once, then the flag is cleared.
		if (Deads) 

		{anim = GetComponent("Animator") as Animator;

			anim.SetTrigger("depdead");
			Deads = false;
		}
		
		if (DeathSound) {audio.enabled = true;}
		
	}
	void FixedUpdate() 
	{
		// At zero lives, every physics step hides Restart and stops the pause button from taking
		// clicks.
		if (HealthControl.LIVES == 0) 
		{
			Restart.SetActive(false);
			pause.collider.enabled = false; 
		}
	}

	IEnumerator OnCollisionEnter(Collision col)
	{
		// Defense is an int, so > 0.5f means at least 1; a hit at 0 does nothing here.
		if (col.gameObject.tag == "Ball" && (Defense > 0.5f)) {
						Defense -= 1;
						anim = GetComponent ("Animator") as Animator;
						anim.SetTrigger ("weak");  
						// Layer 15 holds for the two-second window, then layer 16 is restored.
						gameObject.layer = 15;
			fire.renderer.material.color = new Color(0.99f,0.99f,0.99f, 0.45f);
			fire2.renderer.material.color = new Color(0.99f,0.99f,0.99f, 0.45f);
			fire.collider.enabled = false;
			fire2.collider.enabled = false;
						yield return new WaitForSeconds (2);
						// If LoseLife cleared DecLife during the wait, stop here so the
						// death-state layer 13 and disabled fire colliders set by DeathRoutine are
						// not undone.
						if (!DecLife) yield break;
						gameObject.layer = 16;
			fire.renderer.material.color = new Color(0.99f,0.99f,0.99f, 0.99f);
			fire2.renderer.material.color = new Color(0.99f,0.99f,0.99f, 0.99f);
			fire.collider.enabled = true;
			fire2.collider.enabled = true;
				}
	}
	void LateUpdate()
	{
		// LoseLife clears DecLife in the same frame, so LoseLife and DeathRoutine start only once
		// per death.
		if (Defense == 0 && DecLife == true) {
				LoseLife ();
				StartCoroutine (DeathRoutine ());
			
				}
	}
	
	/// <summary>
	/// WaitForSeconds uses scaled time, so the 4.5-second wait needs timeScale above zero; Restart
	/// is shown and time is frozen only after it.
	/// </summary>
	IEnumerator DeathRoutine()
	{
		scene.SetActive(false);
		Combojp.SetActive(false);
		SP.SetActive(false);
		duman.SetActive (false);
		TacoFireLight.SetActive (false);
		HealthControl.lifeweak = true;
		contleft.collider.enabled = false;
			contright.collider.enabled = false;
			fire.collider.enabled = false;
			fire2.collider.enabled = false;
			pause.collider.enabled = false;
			
			DeathSound = true;
			audiooo.DisableAudioRequested = true;
			anim = GetComponent ("Animator") as Animator;
			anim.SetTrigger ("depdead");
			// Stops the timers in the other scripts so they don't keep counting during the death
			// animation.
			timeuprestart2.IncreaseTime = false;
			timeuprestartfun.IncreaseTime = false;
		    timeuprestartfun.IncreaseTime2 = false;
			gameObject.layer = 13;
			yield return new WaitForSeconds(4.5f);
			Restart.SetActive(true);
			dead = false;
			Time.timeScale = 0;
	}
	
	/// <summary>
	/// Takes at most one life until DecLife is set true again, which Start does on scene load.
	/// </summary>
	void LoseLife()

	{
		if (DecLife) 
			 {
			HealthControl.LIVES -= 1;
			DecLife = false;
			 }
		
		}
}
