/*
 * Keeps GameController19.InstanceCount as a live count: Start adds one, OnDestroy subtracts one.
 */
using UnityEngine;

public class InstanceCounter19 : MonoBehaviour 
{
	void Start()
	{
		GameController19.InstanceCount++;
	}

	void OnDestroy()
	{
		GameController19.InstanceCount--;
	}
}
