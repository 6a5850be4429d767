/*
 * A click sets HealthControl.LIVES to zero, which HPcontrol and Angel treat as game over.
 */
using UnityEngine;

public class livesreset : MonoBehaviour {
	void OnMouseUp()

	{
		
		HealthControl.LIVES=0;
		}
}
