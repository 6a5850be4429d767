/*
 * Keeps GameController4.defs as a live count: Start adds one, OnDestroy subtracts one.
 */
using UnityEngine;

public class InstanceCounter4 : MonoBehaviour 
{
	void Start()
	{
		GameController4.defs++;
	}
	
	void OnDestroy()
	{
		GameController4.defs--;
	}
}
