/*
 * Keeps GameController9.InstanceCount as a live count: Start adds one, OnDestroy subtracts one.
 */
using UnityEngine;

public class InstanceCounter9 : MonoBehaviour 
{
	void Start()
	{
		GameController9.InstanceCount++;
	}

	void OnDestroy()
	{
		GameController9.InstanceCount--;
	}
}
