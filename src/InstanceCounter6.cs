/*
 * Keeps GameController6.InstanceCount as a live count: Start adds one, OnDestroy subtracts one.
 */
using UnityEngine;

public class InstanceCounter6 : MonoBehaviour 
{
	void Start()
	{
		GameController6.InstanceCount++;
	}
	
	void OnDestroy()
	{
		GameController6.InstanceCount--;
	}
}
