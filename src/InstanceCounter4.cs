/*
 * Keeps GameController4.InstanceCount as a live count: Start adds one, OnDestroy subtracts one.
 */
using UnityEngine;

public class InstanceCounter4 : MonoBehaviour 
{
	void Start()
	{
		GameController4.InstanceCount++;
	}
	
	void OnDestroy()
	{
		GameController4.InstanceCount--;
	}
}
