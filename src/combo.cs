/*
 * Tracks a hit combo and a score multiplier in static fields that other scripts read and set. Each
 * frame Update turns a raised Ready flag into one more Combo step and lets the combo lapse 1.3
 * seconds after the last step. It also shows the indicator objects matching ComboX and starts a
 * timed lock coroutine for any bonus flag that is raised. RewardCombo fires the Animator trigger
 * for the new count and grants the x3, x6 or x9 multiplier once each, until a lock coroutine
 * re-arms it.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class combo : MonoBehaviour {

	public GameObject Pro9Object;
	public GameObject x6Life;
	public GameObject Pro6Object;
	public GameObject Pro3Object;

	//Used in others Scripts
	[System.NonSerialized]
	public static bool Ready;
	[System.NonSerialized]
	public static bool PbonusOnly;
	[System.NonSerialized]
	public static bool SPbonusOnly;
	[System.NonSerialized]
	public static bool LbonusOnly;
	[System.NonSerialized]
	public static bool x9Lbonus;
	[System.NonSerialized]
	public static bool x9Pbonus;
	[System.NonSerialized]
	public static bool x6Pbonus;

	//Time
	public float Seconds=1.3f ;
	[System.NonSerialized]
	public static int Combo;
	private Animator anim;
	/// <summary>
	/// Each flag stays true while its lock coroutine runs, so Update, which checks the bonus flags
	/// every frame, starts only one coroutine per bonus at a time.
	/// </summary>
	private bool pbonusOnlyLockRunning, lbonusOnlyLockRunning, spbonusOnlyLockRunning, x9LbonusLockRunning, x9PbonusLockRunning, x6PbonusLockRunning;

	//Score x multiply  
	public GameObject Combo0Object;
	public GameObject Combo3Object;
	public GameObject Combo6Object;
	public GameObject Combo9Object;
	/// <summary>
	/// X3Bool, X6Bool and X9Bool are true while that multiplier can still be granted; RewardCombo
	/// clears each one when it grants it.
	/// </summary>
	[System.NonSerialized]
	public static bool X3Bool= true;
	[System.NonSerialized]
	public static bool X6Bool=true;
	[System.NonSerialized]
	public static bool X9Bool=true;
	[System.NonSerialized]
	public static int ComboX;

	//Open Close
	public GameObject Close;
	public GameObject Open;


	/// <summary>
	/// Statics outlive the scene, so every one is reset here; otherwise a reloaded level would
	/// inherit the previous combo state.
	/// </summary>
	void Start () {
			Combo = 0;
			ComboX = 0;
			Ready = false;
			PbonusOnly=false;
			SPbonusOnly=false;
			LbonusOnly=false;
			x9Lbonus=false;
			x9Pbonus=false;
			x6Pbonus=false;
			X3Bool=true;
			X6Bool=true;
			X9Bool=true;
			
		}
		
		
		void Update () {

			if (PbonusOnly==true && !pbonusOnlyLockRunning) {
			StartCoroutine(PbonusOnlyLock());
			}

			if (LbonusOnly==true && !lbonusOnlyLockRunning) {
				StartCoroutine(LbonusOnlyLock());
			}

			if (SPbonusOnly==true && !spbonusOnlyLockRunning) {
				StartCoroutine(SPbonusOnlyLock());
			}

			if (x9Lbonus==true && !x9LbonusLockRunning) {
				StartCoroutine(X9LbonusLock());
			}

			if (x9Pbonus==true && !x9PbonusLockRunning) {
				StartCoroutine(X9PbonusLock());
			}

			if (x6Pbonus==true && !x6PbonusLockRunning) {
				StartCoroutine(X6PbonusLock());
			}

			//Time
			if (Ready==true) {
				// Each raised Ready counts once: Combo goes up, the lapse window restarts at 1.3
				// s, and Ready is cleared so the countdown below resumes.
				Seconds = 1.3f;
				Combo++;
				RewardCombo ();
				Ready=false;
			}
			
			if (Ready==false) {
				// At 60 frames per second a fresh 1.3 s window drops below 0.1 after about 72
				// frames, and then Combo returns to 0.
				Seconds -= Time.deltaTime;
				if (Seconds<0.1f) {
				Combo=0;
				Seconds=0;	
				}
				}

			//Score Multiply
			if (ComboX==0) {
				// Only ComboX values of 0, 3, 6 and 9 change the indicators; any other value
				// leaves them as they were.
				Combo0Object.SetActive (true);
				Combo3Object.SetActive (false);
				Combo6Object.SetActive (false);
				Combo9Object.SetActive (false);
			}
			if (ComboX==3) {
				Combo0Object.SetActive (true);
				Combo3Object.SetActive (true);
				Combo6Object.SetActive (false);
				Combo9Object.SetActive (false);
			}
			if (ComboX==6) {
				Combo0Object.SetActive (true);
				Combo3Object.SetActive (false);
				Combo6Object.SetActive (true);
				Combo9Object.SetActive (false);
			}
			if (ComboX==9) {
				Combo3Object.SetActive (false);
				Combo6Object.SetActive (false);
				Combo9Object.SetActive (true);
			}
		}
		
		public void RewardCombo()
		{

		// It runs right after Combo is incremented, so each case sees the new count; a count of 1
		// matches no case and fires nothing.
		switch(Combo)
		{

				case 2:
				anim = GetComponent("Animator") as Animator;
				anim.SetTrigger("Combo2");
				break;
				
				case 3:
				anim = GetComponent("Animator") as Animator;
				anim.SetTrigger("Combo3");
				// Clearing X3Bool keeps a later 3-hit combo from dropping ComboX back to 3 after
				// x6 or x9 was reached.
				if (X3Bool==true) {
				ComboX=3;
				X3Bool=false;
				}
				if (X3Bool==false) {
				ComboX=ComboX+0;
				}
				break;

				case 4:
				anim = GetComponent("Animator") as Animator;
				anim.SetTrigger("Combo4");
				break;
				
				case 5:
				anim = GetComponent("Animator") as Animator;
				anim.SetTrigger("Combo5");
				break;

				case 6:
				anim = GetComponent("Animator") as Animator;
				anim.SetTrigger("Combo6");
				if (X6Bool==true) {
				ComboX=6;
				X6Bool=false;
				}
				if (X6Bool==false) {
				ComboX=ComboX+0;
				}
				break;
			
				case 7:
				anim = GetComponent("Animator") as Animator;
				anim.SetTrigger("Combo7");
				break;
				
				case 8:
				anim = GetComponent("Animator") as Animator;
				anim.SetTrigger("Combo8");
				break;

				case 9:
				anim = GetComponent("Animator") as Animator;
				anim.SetTrigger("Combo9");
				if (X9Bool==true) {
				ComboX=9;
				X9Bool=false;
				}
				if (X9Bool==false) {
				ComboX=ComboX+0;
				}
				break;
			
				case 10:
				anim = GetComponent("Animator") as Animator;
				anim.SetTrigger("Combo10");
				break;

				case 11:
				// This caps the count: a step from 10 gives 11, which is set back to 10, so no
				// trigger fires past Combo10.
				Combo=10; 
				break;

				}
		}
		  
		public IEnumerator PbonusOnlyLock()
		{
			// Zeroes the combo and multiplier at once and, after 10 s, re-arms all three
			// multipliers; PbonusOnly is cleared at the end, so each raise runs the lock once.
			pbonusOnlyLockRunning = true;
			Combo=0;
			ComboX=0;
			yield return new WaitForSeconds(10);
			X3Bool=true;
			X6Bool=true;
			X9Bool=true;
			PbonusOnly=false;
			pbonusOnlyLockRunning = false;
		}	 
		
		public IEnumerator LbonusOnlyLock()
		{
			// Same pattern as PbonusOnlyLock, held for 15 s.
			lbonusOnlyLockRunning = true;
			Combo=0;
			ComboX=0;
			yield return new WaitForSeconds(15);
			X3Bool=true;
			X6Bool=true;
			X9Bool=true;
			LbonusOnly=false;
			lbonusOnlyLockRunning = false;
		}	

		public IEnumerator SPbonusOnlyLock()
		{
			// Same pattern again, held for 25 s.
			spbonusOnlyLockRunning = true;
			Combo=0;
			ComboX=0;
			yield return new WaitForSeconds(25);
			X3Bool=true;
			X6Bool=true;
			X9Bool=true;
			SPbonusOnly=false;
			spbonusOnlyLockRunning = false;
		}	

		public IEnumerator X9LbonusLock()
		{
			// Leaves ComboX as it is but makes Pro3Object unhittable and fades it to alpha 0.45
			// for 15 s; afterwards X3Bool ends false, so only x6 and x9 can be granted.
			x9LbonusLockRunning = true;
			Combo=0;
			Pro3Object.collider.enabled=false;
			Pro3Object.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.45f);
			yield return new WaitForSeconds(15);
			Pro3Object.collider.enabled=true;
			Pro3Object.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
			X3Bool=false;
			X6Bool=true;
			X9Bool=true;
			x9Lbonus=false;
			x9LbonusLockRunning = false;
		}	

		public IEnumerator X9PbonusLock()
		{
			// Makes Pro6Object and x6Life unhittable and faded for 10 s, then leaves only the x9
			// multiplier grantable.
			x9PbonusLockRunning = true;
			Combo=0;
			Pro6Object.collider.enabled=false;
			Pro6Object.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.45f);
			x6Life.collider.enabled=false;
			x6Life.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.45f);
			yield return new WaitForSeconds(10);
			Pro6Object.collider.enabled=true;
			Pro6Object.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
			x6Life.collider.enabled=true;
			x6Life.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
			X3Bool=false;
			X6Bool=false;
			X9Bool=true;
			x9Pbonus=false;
			x9PbonusLockRunning = false;
		}	

		public IEnumerator X6PbonusLock()
		{
			// Same as X9LbonusLock on Pro3Object, held for 10 s.
			x6PbonusLockRunning = true;
			Combo=0;
			Pro3Object.collider.enabled=false;
			Pro3Object.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.45f);
			yield return new WaitForSeconds(10);
			Pro3Object.collider.enabled=true;
			Pro3Object.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
			X3Bool=false;
			X6Bool=true;
			X9Bool=true;
			x6Pbonus=false;
			x6PbonusLockRunning = false;
		}	
}
