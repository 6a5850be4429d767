/*
 * A click deactivates the spfix object.
 */
using UnityEngine;

public class spreset : MonoBehaviour {
	public GameObject spfix;

	void OnMouseUp()
	{
		
		spfix.SetActive(false);
	}
}
