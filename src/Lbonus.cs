/*
 * On click, adds a life, sets combo's X3 and X6 flags and lowers combo.ComboX by 6.
 */
using System;
using UnityEngine;

[System.Serializable]
	   public  class  Lbonus : UnityEngine.MonoBehaviour {
		
			public virtual void OnMouseUp ()
			{
				HealthControl.LIVES++;
				combo.X3Bool = true;
				combo.X6Bool = true;
				combo.ComboX = combo.ComboX - 6;
			}
			
			public virtual void Main ()
			{
			}
}
