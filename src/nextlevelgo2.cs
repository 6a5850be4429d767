/*
 * Loads the scene whose build index follows the current one.
 */
using UnityEngine;
[System.Serializable]
public class nextlevelgo2 : MonoBehaviour {
	
	void OnMouseUp(){
	
		Application.LoadLevel(Application.loadedLevel+1);
		}

}
