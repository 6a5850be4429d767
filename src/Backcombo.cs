/*
 * On click, stores 1 under the "Combos" PlayerPrefs key and moves the objects X0, X3, X6 and X9 to
 * x 16.5. Opencomb does the reverse: it stores 2 and moves the same four objects to x 13.
 */
using System.Collections;
using System.Collections.Generic;
using System;

[System.Serializable]
	   public  class  Backcombo : UnityEngine.MonoBehaviour {

				public  UnityEngine.GameObject Close;
				
				public  UnityEngine.GameObject Open;
				
				public  UnityEngine.GameObject X0;
				
				public  UnityEngine.GameObject X3;
				
				public  UnityEngine.GameObject X6;
				
				public  UnityEngine.GameObject X9;
				
			public virtual System.Collections.IEnumerator OnMouseUp ()
			{
				UnityEngine.PlayerPrefs.SetFloat( "Combos", 1 );
				// Only the last of each object's three assignments stands when the call returns.
				// X0 and X3 end at (16.5, 2.4, -19), X6 at (16.5, 2.4, -19.5) and X9 at (16.5,
				// 2.4, -20).
				X0.transform.position = new UnityEngine.Vector3( 14, 2.4f, -19 );
				X0.transform.position = new UnityEngine.Vector3( 15, 2.4f, -19 );
				X0.transform.position = new UnityEngine.Vector3( 16.5f, 2.4f, -19 );
				X3.transform.position = new UnityEngine.Vector3( 14, 2.4f, -19 );
				X3.transform.position = new UnityEngine.Vector3( 15, 2.4f, -19 );
				X3.transform.position = new UnityEngine.Vector3( 16.5f, 2.4f, -19 );
				X6.transform.position = new UnityEngine.Vector3( 14, 2.4f, -19.5f );
				X6.transform.position = new UnityEngine.Vector3( 15, 2.4f, -19.5f );
				X6.transform.position = new UnityEngine.Vector3( 16.5f, 2.4f, -19.5f );
				X9.transform.position = new UnityEngine.Vector3( 14, 2.4f, -20 );
				X9.transform.position = new UnityEngine.Vector3( 15, 2.4f, -20 );
				X9.transform.position = new UnityEngine.Vector3( 16.5f, 2.4f, -20 );
				yield return new UnityEngine.WaitForSeconds(0.3f);
			}
			
			public virtual void Main ()
			{
			}
}
