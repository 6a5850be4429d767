/*
 * Tracks a hit combo and its multiplier display, and runs timed lock-outs. Code outside this class
 * sets the static Ready flag for each hit; Update then restarts a 1.3-second window, increments
 * Combo and calls RewardCombo, which fires the matching Animator trigger and, at counts 3, 6 and
 * 9, sets ComboX through the one-time gates X3Bool, X6Bool and X9Bool. Static request flags start
 * lock coroutines that zero the combo, make a platform pass-through or reopen the gates after a
 * delay. ComboX picks the multiplier objects shown each frame.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class combofun: MonoBehaviour {

	public GameObject X9ProPlatform;
	public GameObject x6Life;
	public GameObject X6ProPlatform;
	public GameObject X3ProPlatform;
	/// <summary>
	/// Ready is a one-frame hit request that Update clears after counting the hit; each bonus flag
	/// stays set until its lock coroutine ends.
	/// </summary>
	public static bool Ready;
	public static bool PbonusOnly;
	public static bool SPbonusOnly;
	public static bool LbonusOnly;
	public static bool x9Lbonus;
	public static bool x9Pbonus;
	public static bool x6Pbonus;
	public float Seconds = 1.3f;
	public static int Combo;
	Animator anim;
	/// <summary>
	/// Each is true while its lock coroutine runs, so a request flag that stays set does not start
	/// a second copy every frame.
	/// </summary>
	bool pbonusOnlyLockRunning, lbonusOnlyLockRunning, spbonusOnlyLockRunning, x9LbonusLockRunning, x9PbonusLockRunning, x6PbonusLockRunning;
	public GameObject Multiplier0Object;
	public GameObject Multiplier3Object;
	public GameObject Multiplier6Object;
	public GameObject Multiplier9Object;
	public GameObject Close;
	public GameObject Open;
	public static int ComboX;
	/// <summary>
	/// While a gate is open, reaching its combo count sets ComboX; RewardCombo closes it and the
	/// lock coroutines reopen it.
	/// </summary>
	public static bool X3Bool = true;
	public static bool X6Bool = true;
	public static bool X9Bool = true;
	
	/// <summary>
	/// Statics keep their values across scene loads, so every combo flag, count and gate is put
	/// back to its starting state here.
	/// </summary>
	public void Start()
	{
		Combo = 0;
		ComboX = 0;
		Ready = false;
		PbonusOnly = false;
		SPbonusOnly = false;
		LbonusOnly = false;
		x9Lbonus = false;
		x9Pbonus = false;
		x6Pbonus = false;
		X3Bool = true;
		X6Bool = true;
		X9Bool = true;
	}
	
	public void Update()
	{
		// StartCoroutine runs a lock up to its first yield at once, so its running flag is already
		// true when the next check comes.
		if (PbonusOnly && !pbonusOnlyLockRunning)
		{
			StartCoroutine("PbonusOnlyLock");
		}
		if (LbonusOnly && !lbonusOnlyLockRunning)
		{
			StartCoroutine("LbonusOnlyLock");
		}
		if (SPbonusOnly && !spbonusOnlyLockRunning)
		{
			StartCoroutine("SPbonusOnlyLock");
		}
		if (x9Lbonus && !x9LbonusLockRunning)
		{
			StartCoroutine("X9LbonusLock");
		}
		if (x9Pbonus && !x9PbonusLockRunning)
		{
			StartCoroutine("X9PbonusLock");
		}
		if (x6Pbonus && !x6PbonusLockRunning)
		{
			StartCoroutine("X6PbonusLock");
		}
		if (Ready)
		{
			Seconds = 1.3f;
			Combo++;
			RewardCombo();
			Ready = false;
		}
		// Also runs in the frame of a hit, since Ready was just cleared, so the window starts at
		// 1.3 minus that frame's delta time.
		if (!Ready)
		{
			Seconds -= Time.deltaTime;
			// Below 0.1 seconds the combo lapses: Combo is zeroed and Seconds clamped to 0 so it
			// stops going negative.
			if (!(Seconds >= 0.1f))
			{
				Combo = 0;
				Seconds = 0;
			}
		}
		if (ComboX == 0)
		{
			Multiplier0Object.SetActive(true);
			Multiplier3Object.SetActive(false);
			Multiplier6Object.SetActive(false);
			Multiplier9Object.SetActive(false);
		}
		if (ComboX == 3)
		{
			Multiplier0Object.SetActive(true);
			Multiplier3Object.SetActive(true);
			Multiplier6Object.SetActive(false);
			Multiplier9Object.SetActive(false);
		}
		if (ComboX == 6)
		{
			Multiplier0Object.SetActive(true);
			Multiplier3Object.SetActive(false);
			Multiplier6Object.SetActive(true);
			Multiplier9Object.SetActive(false);
		}
		// ComboX 9 leaves Multiplier0Object as the earlier branches set it; values other than 0,
		// 3, 6 and 9 change nothing.
		if (ComboX == 9)
		{
			Multiplier3Object.SetActive(false);
			Multiplier6Object.SetActive(false);
			Multiplier9Object.SetActive(true);
		}
	}
	
	/// <summary>
	/// Reads the count Update just incremented; count 1 fires nothing. Count 11 is set back to 10,
	/// so once at 10 every hit goes 10 to 11 to 10 and Combo10 fires only once.
	/// </summary>
	public void RewardCombo()
	{
		var x = combofun.Combo;
		if (x == 2)
		{
			anim = (Animator) GetComponent("Animator");
			anim.SetTrigger("Combo2");
		}
		else if (x == 3)
		{
			anim = (Animator) GetComponent("Animator");
			anim.SetTrigger("Combo3");
			// The first run to 3 sets ComboX to 3 and closes the gate, so later runs to 3 leave
			// ComboX as is until a lock reopens it.
			if (X3Bool)
			{
				ComboX = 3;
				X3Bool = false;
			}
			if (!X3Bool)
			{
				ComboX += 0;
			}
		}
		else if (x == 4)
		{
			anim = (Animator) GetComponent("Animator");
			anim.SetTrigger("Combo4");
		}
		else if (x == 5)
		{
			anim = (Animator) GetComponent("Animator");
			anim.SetTrigger("Combo5");
		}
		else if (x == 6)
		{
			anim = (Animator) GetComponent("Animator");
			anim.SetTrigger("Combo6");
			if (X6Bool)
			{
				ComboX = 6;
				X6Bool = false;
			}
			if (!X6Bool)
			{
				ComboX += 0;
			}
		}
		else if (x == 7)
		{
			anim = (Animator) GetComponent("Animator");
			anim.SetTrigger("Combo7");
		}
		else if (x == 8)
		{
			anim = (Animator) GetComponent("Animator");
			anim.SetTrigger("Combo8");
		}
		else if (x == 9)
		{
			anim = (Animator) GetComponent("Animator");
			anim.SetTrigger("Combo9");
			if (X9Bool)
			{
				ComboX = 9;
				X9Bool = false;
			}
			if (!X9Bool)
			{
				ComboX += 0;
			}
		}
		else if (x == 10)
		{
			anim = (Animator) GetComponent("Animator");
			anim.SetTrigger("Combo10");
		}
		else if (x == 11)
		{
			combofun.Combo = 10;
		}
	}
	
	/// <summary>
	/// Zeroes the combo and multiplier, then after 10 seconds reopens all three gates; hits
	/// meanwhile still build Combo, but closed gates keep ComboX at 0.
	/// </summary>
	public  IEnumerator PbonusOnlyLock()
	{
		pbonusOnlyLockRunning = true;
		Combo = 0;
		ComboX = 0;
		yield return new WaitForSeconds(10);
		X3Bool = true;
		X6Bool = true;
		X9Bool = true;
		PbonusOnly = false;
		pbonusOnlyLockRunning = false;
	}

	/// <summary>
	/// As PbonusOnlyLock, with a 15-second wait.
	/// </summary>
	public  IEnumerator LbonusOnlyLock()
	{
		lbonusOnlyLockRunning = true;
		Combo = 0;
		ComboX = 0;
		yield return new WaitForSeconds(15);
		X3Bool = true;
		X6Bool = true;
		X9Bool = true;
		LbonusOnly = false;
		lbonusOnlyLockRunning = false;
	}

	/// <summary>
	/// As PbonusOnlyLock, with a 25-second wait.
	/// </summary>
	public  IEnumerator SPbonusOnlyLock()
	{
		spbonusOnlyLockRunning = true;
		Combo = 0;
		ComboX = 0;
		yield return new WaitForSeconds(25);
		X3Bool = true;
		X6Bool = true;
		X9Bool = true;
		SPbonusOnly = false;
		spbonusOnlyLockRunning = false;
	}

	/// <summary>
	/// Zeroes Combo but keeps ComboX, and makes X3ProPlatform pass-through and faded to alpha 0.45
	/// for 15 seconds.
	/// </summary>
	public  IEnumerator X9LbonusLock()
	{
		x9LbonusLockRunning = true;
		Combo = 0;
		X3ProPlatform.collider.enabled = false;
		X3ProPlatform.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.45f);
		yield return new WaitForSeconds(15);
		X3ProPlatform.collider.enabled = true;
		X3ProPlatform.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
		// Leaves the 3 gate closed, so the next run sets ComboX only at 6 and 9.
		X3Bool = false;
		X6Bool = true;
		X9Bool = true;
		x9Lbonus = false;
		x9LbonusLockRunning = false;
	}

	/// <summary>
	/// Disables and fades both X6ProPlatform and x6Life for 10 seconds; afterwards only the 9 gate
	/// is left open.
	/// </summary>
	public  IEnumerator X9PbonusLock()
	{
		x9PbonusLockRunning = true;
		Combo = 0;
		X6ProPlatform.collider.enabled = false;
		X6ProPlatform.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.45f);
		x6Life.collider.enabled = false;
		x6Life.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.45f);
		yield return new WaitForSeconds(10);
		X6ProPlatform.collider.enabled = true;
		X6ProPlatform.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
		x6Life.collider.enabled = true;
		x6Life.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
		X3Bool = false;
		X6Bool = false;
		X9Bool = true;
		x9Pbonus = false;
		x9PbonusLockRunning = false;
	}

	/// <summary>
	/// Like X9LbonusLock on X3ProPlatform, but lasting 10 seconds.
	/// </summary>
	public  IEnumerator X6PbonusLock()
	{
		x6PbonusLockRunning = true;
		Combo = 0;
		X3ProPlatform.collider.enabled = false;
		X3ProPlatform.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.45f);
		yield return new WaitForSeconds(10);
		X3ProPlatform.collider.enabled = true;
		X3ProPlatform.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
		X3Bool = false;
		X6Bool = true;
		X9Bool = true;
		x6Pbonus = false;
		x6PbonusLockRunning = false;
	}
}
