/*
 * Keeps GameController7.defs as a live count: Start adds one, OnDestroy subtracts one.
 */
using UnityEngine;

public class InstanceCounter7 : MonoBehaviour 
{
	void Start()
	{
		GameController7.defs++;
	}
	
	void OnDestroy()
	{
		GameController7.defs--;
	}
}
