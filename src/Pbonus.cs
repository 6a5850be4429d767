/*
 * On click, raises Angel.Defense by one, sets combo.X3Bool and lowers combo.ComboX by 3.
 */
using System;
using UnityEngine;

[System.Serializable]
	   public  class  Pbonus : UnityEngine.MonoBehaviour {
		
			public virtual void OnMouseUp ()
			{
				Angel.Defense++;
				combo.X3Bool = true;
				combo.ComboX = combo.ComboX - 3;
			}
			
			public virtual void Main ()
			{
			}
}
