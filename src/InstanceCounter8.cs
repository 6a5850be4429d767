/*
 * Keeps GameController8.InstanceCount as a live count: Start adds one, OnDestroy subtracts one.
 */
using UnityEngine;

public class InstanceCounter8 : MonoBehaviour 
{
	void Start()
	{
		GameController8.InstanceCount++;
	}
	
	void OnDestroy()
	{
		GameController8.InstanceCount--;
	}
}
