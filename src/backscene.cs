/*
 * Escape always loads the scene at build index 0.
 */
using UnityEngine;

public class backscene : MonoBehaviour {
	void Update()
	{
		if( Input.GetKeyDown( KeyCode.Escape ) )
				      Application.LoadLevel(0);
	}
}
