/*
 * On click, activates SuperPepperObject, clears all three combo flags and sets combo.SPbonusOnly,
 * leaving combo.ComboX as it was.
 */
using System;
using UnityEngine;

[System.Serializable]
	   public  class  SpbonusOnly : UnityEngine.MonoBehaviour {
		
				public  UnityEngine.GameObject SuperPepperObject;
				
			public virtual void OnMouseUp ()
			{
				this.SuperPepperObject.SetActive( true );
				combo.X3Bool = false;
				combo.X6Bool = false;
				combo.X9Bool = false;
				combo.SPbonusOnly = true;
			}
			
			public virtual void Main ()
			{
			}
}
