/*
 * When clicked, stores 1 under the PlayerPrefs key SavedLevel1 and logs it.
 */
using UnityEngine;
[System.Serializable]
public class LevelUnlockButton : MonoBehaviour {
	
	void OnMouseUp(){
		PlayerPrefs.SetInt("SavedLevel1",1 );
		Debug.Log ("SavedLevel = 1");

		}


}
