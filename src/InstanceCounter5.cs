/*
 * Keeps GameController5.defs as a live count: Start adds one, OnDestroy subtracts one.
 */
using UnityEngine;

public class InstanceCounter5 : MonoBehaviour 
{
	void Start()
	{
		GameController5.defs++;
	}

	void OnDestroy()
	{
		GameController5.defs--;
	}
}
