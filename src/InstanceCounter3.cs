/*
 * Keeps GameController3.InstanceCount as a live count: Start adds one, OnDestroy subtracts one.
 */
using UnityEngine;

public class InstanceCounter3 : MonoBehaviour 
{
	void Start()
	{
		GameController3.InstanceCount++;
	}
	
	void OnDestroy()
	{
		GameController3.InstanceCount--;
	}
}
