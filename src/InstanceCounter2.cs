/*
 * Keeps GameController2.InstanceCount as a live count: Start adds one, OnDestroy subtracts one.
 */
using UnityEngine;

public class InstanceCounter2 : MonoBehaviour 
{
	void Start()
	{
		GameController2.InstanceCount++;
	}
	
	void OnDestroy()
	{
		 GameController2.InstanceCount--;
	}
}
