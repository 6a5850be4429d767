/*
 * Keeps GameController19.defs as a live count: Start adds one, OnDestroy subtracts one.
 */
using UnityEngine;

public class InstanceCounter19 : MonoBehaviour 
{
	void Start()
	{
		GameController19.defs++;
	}

	void OnDestroy()
	{
		GameController19.defs--;
	}
}
