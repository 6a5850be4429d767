/*
 * Keeps GameController3.defs as a live count: Start adds one, OnDestroy subtracts one.
 */
using UnityEngine;

public class InstanceCounter3 : MonoBehaviour 
{
	void Start()
	{
		GameController3.defs++;
	}
	
	void OnDestroy()
	{
		GameController3.defs--;
	}
}
