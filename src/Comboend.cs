/*
 * Once no object tagged "Ball" remains, waits two seconds and then clears the combo counters and
 * bonus flags held on combo.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Comboend: MonoBehaviour {

	public void Update()
	{
		if (!((GameObject.FindGameObjectsWithTag("Ball").Length > 0.1f) == true))
		{
			StartCoroutine("Booms");
		}
	}

	public  IEnumerator Booms()
	{
		// Disabling first keeps Update from starting Booms again every frame, and the coroutine
		// already running keeps going.
		enabled = false;
		yield return new WaitForSeconds(2);
		combo.Combo = 0;
		combo.ComboX = 0;
		combo.Ready = false;
		combo.PbonusOnly = false;
		combo.SPbonusOnly = false;
		combo.LbonusOnly = false;
		combo.x9Lbonus = false;
		combo.x9Pbonus = false;
		combo.x6Pbonus = false;
	}
}
