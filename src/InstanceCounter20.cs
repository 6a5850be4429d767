/*
 * Keeps GameController20.InstanceCount as a live count: Start adds one, OnDestroy subtracts one.
 */
using UnityEngine;

public class InstanceCounter20 : MonoBehaviour 
{
	void Start()
	{
		GameController20.InstanceCount++;
	}
	
	void OnDestroy()
	{
		GameController20.InstanceCount--;
	}
}
