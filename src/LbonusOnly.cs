/*
 * On click, adds a life, clears all three combo flags and sets combo.LbonusOnly, leaving ComboX
 * unchanged.
 */
using System;
using UnityEngine;

[System.Serializable]
	   public  class  LbonusOnly : UnityEngine.MonoBehaviour {
		
			public virtual void OnMouseUp ()
			{
				HealthControl.LIVES++;
				combo.X3Bool = false;
				combo.X6Bool = false;
				combo.X9Bool = false;
				combo.LbonusOnly = true;
			}
			
			public virtual void Main ()
			{
			}
}
