/*
 * On click, raises Angel.Defense by one, clears all three combo flags and sets combo.PbonusOnly,
 * leaving ComboX unchanged.
 */
using System;
using UnityEngine;

[System.Serializable]
	   public  class  PbonusOnly : UnityEngine.MonoBehaviour {
		
			public virtual void OnMouseUp ()
			{
				Angel.Defense++;
				combo.X3Bool = false;
				combo.X6Bool = false;
				combo.X9Bool = false;
				combo.PbonusOnly = true;
			}
			
			public virtual void Main ()
			{
			}
}
