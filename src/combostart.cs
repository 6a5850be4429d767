/*
 * Tracks a hit combo with a 1.5-second window and runs timed lock-outs. Code outside this class
 * sets the static Ready flag per hit; Update restarts the window, increments Combo and calls
 * RewardCombo, which fires the matching Animator trigger and, at counts 3, 6 and 9, adds 3 to
 * ComboX through one-time gates. Static request flags start lock coroutines that zero the combo,
 * make platforms pass-through or reset gates after a delay. ComboX selects whether Close and one
 * of x3, x6 or x9 are shown.
 */
using UnityEngine;
using System.Collections;

public class combostart : MonoBehaviour {
public GameObject x9Pro;
public GameObject x6Life;
public GameObject x6Pro;
public GameObject x3Pro;
[System.NonSerialized]
public static bool Ready=false;
[System.NonSerialized]
public static bool PbonusOnly=false;
[System.NonSerialized]
public static bool SPbonusOnly=false;
[System.NonSerialized]
public static bool LbonusOnly=false;
[System.NonSerialized]
public static bool x9Lbonus=false;
[System.NonSerialized]
public static bool x9Pbonus=false;
[System.NonSerialized]
public static bool x6Pbonus=false;



/// <summary>
/// Seconds left before the combo lapses; each hit sets it back to 1.5.
/// </summary>
public float Seconds = 1.5f;
[System.NonSerialized]
public static int Combo=0;

private Animator anim;
/// <summary>
/// Each is true while its lock runs; StartCoroutine runs up to the first yield at once, so the next
/// frame's check already sees it.
/// </summary>
private bool pbonusOnlyLockRunning, lbonusOnlyLockRunning, spbonusOnlyLockRunning, x9LbonusLockRunning, x9PbonusLockRunning, x6PbonusLockRunning;


public GameObject x3;
public GameObject x6;
public GameObject x9;
public GameObject Close;
public GameObject Open;



[System.NonSerialized]
public static int ComboX = 0;
[System.NonSerialized]
public static bool X3Bool = true;
[System.NonSerialized]
public static bool X6Bool = true;
[System.NonSerialized]
public static bool X9Bool = true;


/// <summary>
/// Clears only the lock requests; Combo, ComboX, Ready and the gates keep whatever the statics
/// already hold, including from an earlier scene.
/// </summary>
void Start (){
	
	    PbonusOnly = false;
		SPbonusOnly = false;
		LbonusOnly = false;
		
		x9Lbonus = false;
		x9Pbonus = false;
		
		x6Pbonus = false;
}

void Update () {
	
	   if (PbonusOnly && !pbonusOnlyLockRunning) StartCoroutine( PbonusOnlyLock()  );
	   if (LbonusOnly && !lbonusOnlyLockRunning) StartCoroutine( LbonusOnlyLock() );
	   if (SPbonusOnly && !spbonusOnlyLockRunning) StartCoroutine( SPbonusOnlyLock() );
	
	   if (x9Lbonus && !x9LbonusLockRunning) StartCoroutine( X9LbonusLock() );
	   if (x9Pbonus && !x9PbonusLockRunning) StartCoroutine( X9PbonusLock() );
	   
	   if (x6Pbonus && !x6PbonusLockRunning) StartCoroutine( X6PbonusLock() );
	
	   // Ready is cleared before RewardCombo; RewardCombo reads only Combo, so the order does not
	   // change its result.
	   if (Ready) { Seconds=1.5f; Combo++; Ready = false; 
		   
		                 
						 RewardCombo();
						 
	   
	                    }
	   // Also runs in the hit frame, so the window starts at 1.5 minus that frame's delta time;
	   // below 0.1 the combo lapses and Seconds is held at 0.
	   if (!Ready){
	   Seconds -= Time.deltaTime;
	   if (!(Seconds>=0.1f)){ Combo=0; 
		                      
					          Seconds=0;			   }
		   }
	   
	   
	   // ComboX 0 hides Close and all three multiplier objects; 3, 6 and 9 show Close with x3, x6
	   // or x9, and any other value leaves them unchanged.
	   if (ComboX == 0)
	   {
	   
	   
	   Close.SetActive(false);
	   x3.SetActive(false);
	   x6.SetActive(false);
	   x9.SetActive(false);
	   }
	   if (ComboX == 3){
	   Close.SetActive(true);
	   x3.SetActive(true);
	   x6.SetActive(false);
	   x9.SetActive(false);
	   }
	   if (ComboX == 6){
	   
	   Close.SetActive(true);
	   x3.SetActive(false);
	   x6.SetActive(true);
	   x9.SetActive(false);
	   }
	   if (ComboX == 9){
	   
	   Close.SetActive(true);
	   x3.SetActive(false);
	   x6.SetActive(false);
	   x9.SetActive(true);
	   }
	   

    
}

/// <summary>
/// Counts 2 to 10 fire their triggers; 11 is set back to 10, so once at 10 every hit goes 10 to 11
/// to 10 and Combo10 fires only once.
/// </summary>
public void RewardCombo() {
switch ( Combo )
    {
        case 2:
		anim = GetComponent("Animator") as Animator;
		anim.SetTrigger("Combo2");
        break;
        case 3:
		anim = GetComponent("Animator") as Animator;
		anim.SetTrigger("Combo3");
		
		 // ComboX grows by 3 at each open gate: with all three open, a run to 9 gives 3, then 6,
		 // then 9; a closed gate adds nothing.
		 if (X3Bool ){  ComboX = ComboX + 3; X3Bool = false; }
		 if (X3Bool == false ){ ComboX = ComboX + 0;  }
		 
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
		
		
		 if (X6Bool ){  ComboX = ComboX + 3; X6Bool = false; }
		 if (X6Bool == false ){ ComboX = ComboX + 0;  }
		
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
		
		   if (X9Bool ){  ComboX = ComboX + 3; X9Bool = false; }
		   if (X9Bool == false ){ ComboX = ComboX + 0;  }
		
        break;
        case 10:
		anim = GetComponent("Animator") as Animator;
		anim.SetTrigger("Combo10");
        break;
        
        case 11:
		Combo=10;
        break;
    }	

}




/// <summary>
/// Zeroes the combo and multiplier, then after 10 seconds reopens all three gates; hits meanwhile
/// still count, but closed gates add nothing to ComboX.
/// </summary>
IEnumerator PbonusOnlyLock () {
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
/// Unlike PbonusOnlyLock, waits 15 seconds and leaves the 3 gate closed, so the next run adds to
/// ComboX only at 6 and 9.
/// </summary>
IEnumerator LbonusOnlyLock () {
	lbonusOnlyLockRunning = true;
	Combo = 0;
	ComboX = 0;
	
		
	yield return new WaitForSeconds(15);
	
	
	 X3Bool = false;
	 X6Bool = true;
	 X9Bool = true;
	LbonusOnly = false;
	lbonusOnlyLockRunning = false;
}

/// <summary>
/// As PbonusOnlyLock, with a 25-second wait.
/// </summary>
IEnumerator SPbonusOnlyLock () {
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

// X9 COMBO 3 BONUS KONTROLU

	IEnumerator X9LbonusLock () {
	// Zeroes Combo but keeps ComboX, and makes x3Pro pass-through and faded to alpha 0.45 for 15
	// seconds.
	x9LbonusLockRunning = true;
	Combo = 0;
	
	
	  x3Pro.collider.enabled = false;
	  x3Pro.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.45f);
	
		
	yield return new WaitForSeconds(15);
	
	
 	 x3Pro.collider.enabled = true;
	 x3Pro.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
	 // A run to 6 then adds 3 to the ComboX kept from before this lock.
	 X3Bool = false;
	 X6Bool = true;
	 X9Bool = true;
	x9Lbonus = false;
	x9LbonusLockRunning = false;
}

// X9 COMBO 6 BONUS KONTROLU


	IEnumerator X9PbonusLock () {
	// Disables and fades both x6Pro and x6Life for 10 seconds, keeping ComboX.
	x9PbonusLockRunning = true;
	Combo = 0;
	
	
	  x6Pro.collider.enabled = false;
	  x6Pro.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.45f);
	  
	  x6Life.collider.enabled = false;
	  x6Life.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.45f);
	
		
	yield return new WaitForSeconds(10);
	
	
 	 x6Pro.collider.enabled = true;
	 x6Pro.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
	 
	  x6Life.collider.enabled = true;
	  x6Life.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
	
	 // Only the 9 gate is left open.
	 X3Bool = false;
	 X6Bool = false;
	 X9Bool = true;
	x9Pbonus = false;
	x9PbonusLockRunning = false;
}


//X6 COMBO 3 BONUS KONTROLU

	IEnumerator X6PbonusLock () {
	// Like X9LbonusLock on x3Pro, but lasting 10 seconds.
	x6PbonusLockRunning = true;
	Combo = 0;
	
	
	  x3Pro.collider.enabled = false;
	  x3Pro.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.45f);
	
		
	yield return new WaitForSeconds(10);
	
	
 	 x3Pro.collider.enabled = true;
	 x3Pro.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
	 X3Bool = false;
	 X6Bool = true;
	 X9Bool = true;
	x6Pbonus = false;
	x6PbonusLockRunning = false;
}



}
