/*
 * A click loads scene index 0 and sets time scale back to 1, undoing any pause or game-over
 * freeze.
 */
using UnityEngine;

public class BackToStartButton : MonoBehaviour {
	void OnMouseUp()
	{
		
		Application.LoadLevel (0);
		Time.timeScale = 1;
	}
}
