/*
 * On click, stores 2 under the "Combos" PlayerPrefs key and moves X0, X3, X6 and X9 to x 13. This
 * reverses Backcombo, which stores 1 and places the same objects at x 16.5.
 */
using System;

[System.Serializable]
	   public  class  Opencomb : UnityEngine.MonoBehaviour {
		
				public  UnityEngine.GameObject Close;
				
				public  UnityEngine.GameObject Open;
				
				public  UnityEngine.GameObject X0;
				
				public  UnityEngine.GameObject X3;
				
				public  UnityEngine.GameObject X6;
				
				public  UnityEngine.GameObject X9;
				
			public virtual void OnMouseUp ()
			{
				UnityEngine.PlayerPrefs.SetFloat( "Combos", 2 );
				// Only the last of each object's three assignments stands. X0 and X3 end at (13,
				// 2.4, -19), X6 at (13, 2.4, -19.5) and X9 at (13, 2.4, -20).
				X0.transform.position = new UnityEngine.Vector3( 16.5f, 2.4f, -19 );
				X0.transform.position = new UnityEngine.Vector3( 15, 2.4f, -19 );
				X0.transform.position = new UnityEngine.Vector3( 13, 2.4f, -19 );
				X3.transform.position = new UnityEngine.Vector3( 16.5f, 2.4f, -19 );
				X3.transform.position = new UnityEngine.Vector3( 15, 2.4f, -19 );
				X3.transform.position = new UnityEngine.Vector3( 13, 2.4f, -19 );
				X6.transform.position = new UnityEngine.Vector3( 16.5f, 2.4f, -19.5f );
				X6.transform.position = new UnityEngine.Vector3( 15, 2.4f, -19.5f );
				X6.transform.position = new UnityEngine.Vector3( 13, 2.4f, -19.5f );
				X9.transform.position = new UnityEngine.Vector3( 16.5f, 2.4f, -20 );
				X9.transform.position = new UnityEngine.Vector3( 15, 2.4f, -20 );
				X9.transform.position = new UnityEngine.Vector3( 13, 2.4f, -20 );
			}
			
			public virtual void Main ()
			{
			}
}
