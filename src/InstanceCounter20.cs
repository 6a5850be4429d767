/*
 * Keeps GameController20.defs as a live count: Start adds one, OnDestroy subtracts one.
 */
using UnityEngine;

public class InstanceCounter20 : MonoBehaviour 
{
	void Start()
	{
		GameController20.defs++;
	}
	
	void OnDestroy()
	{
		GameController20.defs--;
	}
}
