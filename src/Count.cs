/*
 * Runs a timed countdown as soon as the object starts. The objects count3, count2 and count are
 * shown for one second each, then lets. Throughout, the fake ball stays visible and the left,
 * right and fire colliders stay disabled. After a further 0.1 seconds, about 4.1 seconds in all,
 * the fake ball is hidden, the real ball and times are activated and the three colliders are
 * turned on. The lvl object is shown for the first two seconds and hidden from the third step on.
 */
using System.Collections;
using System.Collections.Generic;
using System;

[System.Serializable]
	   public  class  Count : UnityEngine.MonoBehaviour {
		
				public  UnityEngine.GameObject ball;
				
				public  UnityEngine.GameObject ballfake;
				
				public  UnityEngine.GameObject lets;
				
				public  UnityEngine.GameObject lvl;
				
				public  UnityEngine.GameObject count3;
				
				public  UnityEngine.GameObject count2;
				
				public  UnityEngine.GameObject count;
				
				public  UnityEngine.GameObject times;
				
				public  UnityEngine.GameObject contleft;
				
				public  UnityEngine.GameObject contright;
				
				public  UnityEngine.GameObject fire;
				
			/// <summary>
			/// Because Start returns IEnumerator, Unity runs it as a coroutine, so each yield
			/// pauses only this sequence for the given seconds and the frame keeps running.
			/// </summary>
			public virtual System.Collections.IEnumerator Start ()
			{
				this.lvl.SetActive( true );
				this.count3.SetActive( true );
				this.count2.SetActive( false );
				this.count.SetActive( false );
				this.lets.SetActive( false );
				this.ballfake.SetActive( true );
				// Each step disables the colliders again, so the controls stay unclickable until
				// the last step. If any field is unassigned, the coroutine throws at that step and
				// the controls are never enabled by this code.
				this.contleft.collider.enabled = false;
				this.contright.collider.enabled = false;
				fire.collider.enabled = false;
				yield return new UnityEngine.WaitForSeconds(1);
				this.lvl.SetActive( true );
				this.count3.SetActive( false );
				this.count2.SetActive( true );
				this.count.SetActive( false );
				this.lets.SetActive( false );
				this.ballfake.SetActive( true );
				this.contleft.collider.enabled = false;
				this.contright.collider.enabled = false;
				fire.collider.enabled = false;
				yield return new UnityEngine.WaitForSeconds(1);
				// lvl is hidden here, and the later steps do not set it, so it stays hidden for
				// the rest of the countdown.
				this.lvl.SetActive( false );
				this.count3.SetActive( false );
				this.count2.SetActive( false );
				this.count.SetActive( true );
				this.lets.SetActive( false );
				this.ballfake.SetActive( true );
				this.contleft.collider.enabled = false;
				this.contright.collider.enabled = false;
				fire.collider.enabled = false;
				yield return new UnityEngine.WaitForSeconds(1);
				this.count3.SetActive( false );
				this.count2.SetActive( false );
				this.count.SetActive( false );
				this.lets.SetActive( true );
				this.ballfake.SetActive( true );
				this.contleft.collider.enabled = false;
				this.contright.collider.enabled = false;
				fire.collider.enabled = false;
				yield return new UnityEngine.WaitForSeconds(1);
				this.count3.SetActive( false );
				this.count2.SetActive( false );
				this.count.SetActive( false );
				this.lets.SetActive( false );
				fire.collider.enabled = false;
				this.ballfake.SetActive( true );
				this.contleft.collider.enabled = false;
				this.contright.collider.enabled = false;
				yield return new UnityEngine.WaitForSeconds(0.1f);
				this.count3.SetActive( false );
				this.count2.SetActive( false );
				this.count.SetActive( false );
				this.lets.SetActive( false );
				this.ballfake.SetActive( false );
				this.ball.SetActive( true );
				this.times.SetActive( true );
				this.contleft.collider.enabled = true;
				this.contright.collider.enabled = true;
				fire.collider.enabled = true;
			}
			
			public virtual void Main ()
			{
			}
}
