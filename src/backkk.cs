/*
 * Escape loads the scene whose build index is one below the current one.
 */
using UnityEngine;

public class backkk : MonoBehaviour {

	void Update()
	{
				if( Input.GetKeyDown( KeyCode.Escape ) )
				      Application.LoadLevel(Application.loadedLevel - 1);
	}
}
