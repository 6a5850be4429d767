/*
 * Keeps GameController2.defs as a live count: Start adds one, OnDestroy subtracts one.
 */
using UnityEngine;

public class InstanceCounter2 : MonoBehaviour 
{
	void Start()
	{
		GameController2.defs++;
	}
	
	void OnDestroy()
	{
		 GameController2.defs--;
	}
}
