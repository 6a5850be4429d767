/*
 * Loads scene 0 on mouse release and leaves timeScale unchanged.
 */
using UnityEngine;

public class nextlevelexit : MonoBehaviour {
	
	void OnMouseUp()
	{
			Application.LoadLevel(0);
	}
}
