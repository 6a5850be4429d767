/*
 * Keeps GameController5.InstanceCount as a live count: Start adds one, OnDestroy subtracts one.
 */
using UnityEngine;

public class InstanceCounter5 : MonoBehaviour 
{
	void Start()
	{
		GameController5.InstanceCount++;
	}

	void OnDestroy()
	{
		GameController5.InstanceCount--;
	}
}
