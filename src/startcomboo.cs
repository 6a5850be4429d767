/*
 * Resets combo.ComboX to 0 when this object starts.
 */
using System;
using UnityEngine;

[System.Serializable]
	   public  class  startcomboo : UnityEngine.MonoBehaviour {
		
			public virtual void Start ()
			{
				combo.ComboX = 0;
			}
			
			public virtual void Main ()
			{
			}
}
