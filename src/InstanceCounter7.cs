/*
 * Keeps GameController7.InstanceCount as a live count: Start adds one, OnDestroy subtracts one.
 */
using UnityEngine;

public class InstanceCounter7 : MonoBehaviour 
{
	void Start()
	{
		GameController7.InstanceCount++;
	}
	
	void OnDestroy()
	{
		GameController7.InstanceCount--;
	}
}
