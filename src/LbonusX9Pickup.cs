/*
 * On click, adds a life, clears all three combo flags, lowers combo.ComboX by 6 (9 becomes 3) and
 * sets x9Lbonus.
 */
using System;
using UnityEngine;

[System.Serializable]
	   public  class  LbonusX9Pickup : UnityEngine.MonoBehaviour {
		
			public virtual void OnMouseUp ()
			{
				HealthControl.LIVES++;
				combo.X3Bool = false;
				combo.X6Bool = false;
				combo.X9Bool = false;
				combo.ComboX = combo.ComboX - 6;
				combo.x9Lbonus = true;
			}
			
			public virtual void Main ()
			{
			}
}
