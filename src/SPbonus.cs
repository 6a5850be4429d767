/*
 * On click, activates SuperPepperObject, sets all three combo flags and lowers combo.ComboX by 9,
 * so a value of 9 becomes 0.
 */
using System;
using UnityEngine;

[System.Serializable]
	   public  class  SPbonus : UnityEngine.MonoBehaviour {
		
				public  UnityEngine.GameObject SuperPepperObject;
				
			public virtual void OnMouseUp ()
			{
				this.SuperPepperObject.SetActive( true );
				combo.X9Bool = true;
				combo.X3Bool = true;
				combo.X6Bool = true;
				combo.ComboX = combo.ComboX - 9;
			}
			
			public virtual void Main ()
			{
			}
}
