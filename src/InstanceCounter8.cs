/*
 * Keeps GameController8.defs as a live count: Start adds one, OnDestroy subtracts one.
 */
using UnityEngine;

public class InstanceCounter8 : MonoBehaviour 
{
	void Start()
	{
		GameController8.defs++;
	}
	
	void OnDestroy()
	{
		GameController8.defs--;
	}
}
