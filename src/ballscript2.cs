/*
 * Launches the ball up and to the right when it starts, the mirror of ballscript. It uses the same
 * 1.5-second drag-2 hold when it begins above y 11, and the same inward push of 10 on hitting Left
 * Edge or Right Edge.
 */
using System.Collections;
using System.Collections.Generic;
using System;

[System.Serializable]
	   public  class  ballscript2 : UnityEngine.MonoBehaviour {
		
			public virtual System.Collections.IEnumerator Start ()
			{
				if (!(gameObject.transform.position.y <= 11))
				{
					this.gameObject.rigidbody.drag = 2;
					yield return new UnityEngine.WaitForSeconds(1.5f);
					this.gameObject.rigidbody.drag = 0;
				}
				this.rigidbody.AddForce( 100f, 150f, 0 );
			}
			
			public virtual void OnCollisionEnter (UnityEngine.Collision col)
			{
				if (col.gameObject.name == "Left Edge")
				{
					this.rigidbody.AddForce( 10f, 0, 0 );
				}
				if (col.gameObject.name == "Right Edge")
				{
					this.rigidbody.AddForce( -10f, 0, 0 );
				}
			}
			
			public virtual void Main ()
			{
			}
}
