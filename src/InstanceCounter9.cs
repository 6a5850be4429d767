/*
 * Keeps GameController9.defs as a live count: Start adds one, OnDestroy subtracts one.
 */
using UnityEngine;

public class InstanceCounter9 : MonoBehaviour 
{
	void Start()
	{
		GameController9.defs++;
	}

	void OnDestroy()
	{
		GameController9.defs--;
	}
}
