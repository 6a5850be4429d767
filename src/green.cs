/*
 * Tints this object's material green while the mouse is over it and white once it leaves.
 */
using UnityEngine;

public class green : MonoBehaviour {
	
	void OnMouseEnter()
	{
		renderer.material.color=Color.green;
		}
		
	void OnMouseExit()
	{
		renderer.material.color=Color.white;
	}
}
