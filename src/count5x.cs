/*
 * Five-ball countdown that runs when the object starts. count3, count2, count and then lets are
 * shown for one second each while comboFix and five fake balls stay active. The pause, left, right
 * and fire colliders stay disabled throughout. After a final 0.1-second wait, comboFix and all
 * fake balls are hidden, ball through ball5 and times are activated, and the four colliders are
 * enabled together, so the controls unlock the moment the balls appear.
 */
using System.Collections;
using System.Collections.Generic;
using System;

[System.Serializable]
	   public  class  count5x : UnityEngine.MonoBehaviour {
		
				public  UnityEngine.GameObject pause;
				
				public  UnityEngine.GameObject comboFix;
				
				public  UnityEngine.GameObject lvl;
				
				public  UnityEngine.GameObject ball;
				
				public  UnityEngine.GameObject ball2;
				
				public  UnityEngine.GameObject ball3;
				
				public  UnityEngine.GameObject ball4;
				
				public  UnityEngine.GameObject ball5;
				
				public  UnityEngine.GameObject ballfake;
				
				public  UnityEngine.GameObject ballfake2;
				
				public  UnityEngine.GameObject ballfake3;
				
				public  UnityEngine.GameObject ballfake4;
				
				public  UnityEngine.GameObject ballfake5;
				
				public  UnityEngine.GameObject lets;
				
				public  UnityEngine.GameObject count3;
				
				public  UnityEngine.GameObject count2;
				
				public  UnityEngine.GameObject count;
				
				public  UnityEngine.GameObject times;
				
				public  UnityEngine.GameObject contleft;
				
				public  UnityEngine.GameObject contright;
				
				public  UnityEngine.GameObject fire;
				
			/// <summary>
			/// Unity runs this Start as a coroutine because it returns IEnumerator. Its waits add
			/// up to about 4.1 seconds of scaled time, and it stays suspended while Time.timeScale
			/// is 0.
			/// </summary>
			public virtual System.Collections.IEnumerator Start ()
			{
				// Every step turns the pause, left, right and fire colliders off again, so none of
				// those objects get mouse events during the countdown. Any unassigned field throws
				// at the step that touches it, ending the coroutine with the controls still
				// disabled.
				pause.collider.enabled = false;
				this.comboFix.SetActive( true );
				this.lvl.SetActive( true );
				this.count3.SetActive( true );
				this.count2.SetActive( false );
				this.count.SetActive( false );
				this.lets.SetActive( false );
				this.ballfake.SetActive( true );
				this.ballfake2.SetActive( true );
				this.ballfake3.SetActive( true );
				this.ballfake4.SetActive( true );
				this.ballfake5.SetActive( true );
				this.contleft.collider.enabled = false;
				this.contright.collider.enabled = false;
				fire.collider.enabled = false;
				yield return new UnityEngine.WaitForSeconds(1);
				this.comboFix.SetActive( true );
				pause.collider.enabled = false;
				this.lvl.SetActive( true );
				this.count3.SetActive( false );
				this.count2.SetActive( true );
				this.count.SetActive( false );
				this.lets.SetActive( false );
				this.ballfake.SetActive( true );
				this.ballfake2.SetActive( true );
				this.ballfake3.SetActive( true );
				this.ballfake4.SetActive( true );
				this.ballfake5.SetActive( true );
				this.contleft.collider.enabled = false;
				this.contright.collider.enabled = false;
				fire.collider.enabled = false;
				yield return new UnityEngine.WaitForSeconds(1);
				this.comboFix.SetActive( true );
				pause.collider.enabled = false;
				// lvl is hidden here, and the last two steps do not set it, so it stays hidden
				// from the third second onward.
				this.lvl.SetActive( false );
				this.count3.SetActive( false );
				this.count2.SetActive( false );
				this.count.SetActive( true );
				this.lets.SetActive( false );
				this.ballfake.SetActive( true );
				this.ballfake2.SetActive( true );
				this.ballfake3.SetActive( true );
				this.ballfake4.SetActive( true );
				this.ballfake5.SetActive( true );
				this.contleft.collider.enabled = false;
				this.contright.collider.enabled = false;
				fire.collider.enabled = false;
				yield return new UnityEngine.WaitForSeconds(1);
				this.comboFix.SetActive( true );
				pause.collider.enabled = false;
				this.count3.SetActive( false );
				this.count2.SetActive( false );
				this.count.SetActive( false );
				this.lets.SetActive( true );
				this.ballfake.SetActive( true );
				this.ballfake2.SetActive( true );
				this.ballfake3.SetActive( true );
				this.ballfake4.SetActive( true );
				this.ballfake5.SetActive( true );
				this.contleft.collider.enabled = false;
				this.contright.collider.enabled = false;
				fire.collider.enabled = false;
				yield return new UnityEngine.WaitForSeconds(1);
				this.comboFix.SetActive( true );
				pause.collider.enabled = false;
				this.count3.SetActive( false );
				this.count2.SetActive( false );
				this.count.SetActive( false );
				this.lets.SetActive( false );
				this.ballfake.SetActive( true );
				this.ballfake2.SetActive( true );
				this.ballfake3.SetActive( true );
				this.ballfake4.SetActive( true );
				this.ballfake5.SetActive( true );
				this.contleft.collider.enabled = false;
				this.contright.collider.enabled = false;
				fire.collider.enabled = false;
				// This extra 0.1 seconds follows the lets step, leaving only comboFix and the five
				// fake balls visible before play starts.
				yield return new UnityEngine.WaitForSeconds(0.1f);
				this.comboFix.SetActive( false );
				pause.collider.enabled = true;
				this.count3.SetActive( false );
				this.count2.SetActive( false );
				this.count.SetActive( false );
				this.lets.SetActive( false );
				// Each of the five fake balls is hidden in the same step that its real counterpart
				// is activated. No yield separates them, so the swap happens within one frame.
				this.ballfake.SetActive( false );
				this.ballfake2.SetActive( false );
				this.ballfake3.SetActive( false );
				this.ballfake4.SetActive( false );
				this.ballfake5.SetActive( false );
				this.ball.SetActive( true );
				this.ball2.SetActive( true );
				this.ball3.SetActive( true );
				this.ball4.SetActive( true );
				this.ball5.SetActive( true );
				this.times.SetActive( true );
				this.contleft.collider.enabled = true;
				this.contright.collider.enabled = true;
				fire.collider.enabled = true;
			}
			
			public virtual void Main ()
			{
			}
}
