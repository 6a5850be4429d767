/*
 * Keeps GameController6.defs as a live count: Start adds one, OnDestroy subtracts one.
 */
using UnityEngine;

public class InstanceCounter6 : MonoBehaviour 
{
	void Start()
	{
		GameController6.defs++;
	}
	
	void OnDestroy()
	{
		GameController6.defs--;
	}
}
