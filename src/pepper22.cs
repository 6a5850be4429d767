/*
 * On destroy, sets firelazers.readynow, so firelazers adds one shot on its next Update.
 */
using UnityEngine;

public class pepper22 : MonoBehaviour {
	
	void OnDestroy(){
		firelazers.readynow = true;
	}
}
