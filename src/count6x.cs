/*
 * Runs the pre-play countdown for a six-ball level as a single timed coroutine. Each one-second
 * step shows count3, count2, count and lets in turn, while the fake balls stay visible and the
 * pause, control and fire colliders stay off. About 4.1 seconds in, the fakes are swapped for the
 * six real balls, the times object appears and the colliders are enabled.
 */
using UnityEngine;
using System.Collections;

public class count6x : MonoBehaviour {

	public GameObject pause;
	public GameObject comboFix;
	public GameObject lvl;
	public GameObject ball;
	public GameObject ball2;
	public GameObject ball3;
	public GameObject ball4;
	public GameObject ball5;
	public GameObject ball6;
	public GameObject ballfake;
	public GameObject ballfake2;
	public GameObject ballfake3;
	public GameObject ballfake4;
	public GameObject ballfake5;
	public GameObject ballfake6;
	
	public GameObject lets;
	public GameObject count3;
	public GameObject count2;
	public GameObject count;
	public GameObject times;
	
	public GameObject contleft;
	public GameObject contright;
	public GameObject fire;

IEnumerator Start () 
{
		// The colliders are disabled again at every step, so anything that turns them on during
		// the countdown is undone within a second.
		pause.collider.enabled = false;
		comboFix.SetActive(true);
		lvl.SetActive(true);
		count3.SetActive(true);
		count2.SetActive(false);
		count.SetActive(false);
		lets.SetActive(false);
		ballfake.SetActive(true);
		ballfake2.SetActive(true);
		ballfake3.SetActive(true);
		ballfake4.SetActive(true);
		ballfake5.SetActive(true);
		ballfake6.SetActive(true);
		
		contleft.collider.enabled = false;
		contright.collider.enabled = false;
		fire.collider.enabled = false;
		yield return new WaitForSeconds(1);
		comboFix.SetActive(true);
		pause.collider.enabled = false;
		lvl.SetActive(true);
		count3.SetActive(false);
		count2.SetActive(true);
		count.SetActive(false);
		lets.SetActive(false);
		ballfake.SetActive(true);
		ballfake2.SetActive(true);
		ballfake3.SetActive(true);
		ballfake4.SetActive(true);
		ballfake5.SetActive(true);
		ballfake6.SetActive(true);
		
		contleft.collider.enabled = false;
		contright.collider.enabled = false;
		fire.collider.enabled = false;
		yield return new WaitForSeconds(1);
		comboFix.SetActive(true);
		pause.collider.enabled = false;
		// lvl is shown for the first two seconds and hidden from the third step on.
		lvl.SetActive(false);
		count3.SetActive(false);
		count2.SetActive(false);
		count.SetActive(true);
		lets.SetActive(false);
		ballfake.SetActive(true);
		ballfake2.SetActive(true);
		ballfake3.SetActive(true);
		ballfake4.SetActive(true);
		ballfake5.SetActive(true);
		ballfake6.SetActive(true);
		
		contleft.collider.enabled = false;
		contright.collider.enabled = false;
		fire.collider.enabled = false;
		yield return new WaitForSeconds(1);
		comboFix.SetActive(true);
		pause.collider.enabled = false;
		count3.SetActive(false);
		count2.SetActive(false);
		count.SetActive(false);
		lets.SetActive(true);
		ballfake.SetActive(true);
		ballfake2.SetActive(true);
		ballfake3.SetActive(true);
		ballfake4.SetActive(true);
		ballfake5.SetActive(true);
		ballfake6.SetActive(true);
		
		contleft.collider.enabled = false;
		contright.collider.enabled = false;
		fire.collider.enabled = false;
		// After lets, one more second passes with every count object hidden, then the final
		// 0.1-second wait. That makes 1+1+1+1+0.1 = 4.1 seconds, just under the 4.2-second delay
		// used by HealthControl, timeuprestart2 and the countplat scripts.
		yield return new WaitForSeconds(1);
		pause.collider.enabled = false;
		comboFix.SetActive(true);
		count3.SetActive(false);
		count2.SetActive(false);
		count.SetActive(false);
		lets.SetActive(false);
		ballfake.SetActive(true);
		ballfake2.SetActive(true);
		ballfake3.SetActive(true);
		ballfake4.SetActive(true);
		ballfake5.SetActive(true);
		ballfake6.SetActive(true);
		
		contleft.collider.enabled = false;
		contright.collider.enabled = false;
		fire.collider.enabled = false;
		yield return new WaitForSeconds(0.1f);
		pause.collider.enabled = true;
		comboFix.SetActive(false);
		count3.SetActive(false);
		count2.SetActive(false);
		count.SetActive(false);
		lets.SetActive(false);
		// The fakes are hidden and the real balls shown in the same frame, so no rendered frame
		// shows both sets.
		ballfake.SetActive(false);
		ballfake2.SetActive(false);
		ballfake3.SetActive(false);
		ballfake4.SetActive(false);
		ballfake5.SetActive(false);
		ballfake6.SetActive(false);
		ball.SetActive(true);
		ball2.SetActive(true);
		ball3.SetActive(true);
		ball4.SetActive(true);
		ball5.SetActive(true);
		ball6.SetActive(true);
		times.SetActive(true);
		// The controls and fire get their colliders only now, together with the real balls.
		contleft.collider.enabled = true;
		contright.collider.enabled = true;
		fire.collider.enabled = true;
  }
}
