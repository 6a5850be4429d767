/*
 * Each collision with Taco raises the box alert flag and adds one to HealthControl.LIVES.
 */
using UnityEngine;
[System.Serializable]
public class lifebonus : MonoBehaviour {
	
	void OnCollisionEnter(Collision col){
		
		if (col.gameObject.name == "Taco") {			
			BoxAlert.AlertRequested = true;
			HealthControl.LIVES+=1;
		}
	}
}
