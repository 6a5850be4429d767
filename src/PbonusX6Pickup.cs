/*
 * On click, raises Angel.Defense by one, clears all three combo flags, lowers ComboX by 3 and sets
 * combo.x6Pbonus.
 */
using System;
using UnityEngine;

[System.Serializable]
	   public  class  PbonusX6Pickup : UnityEngine.MonoBehaviour {
		
			public virtual void OnMouseUp ()
			{
				Angel.Defense++;
				combo.X3Bool = false;
				combo.X6Bool = false;
				combo.X9Bool = false;
				combo.ComboX = combo.ComboX - 3;
				combo.x6Pbonus = true;
			}
			
			public virtual void Main ()
			{
			}
}
