/*
 * Click sets backbutton.back to 3, a state backbutton holds without changing panels.
 */
using UnityEngine;

public class back3 : MonoBehaviour {
	void OnMouseUp()
	{
		backbutton.back = 3;
	}
	void Update()
	{
		
	}
}
