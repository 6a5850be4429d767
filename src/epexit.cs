/*
 * Quits the application when this object is clicked.
 */
using UnityEngine;
[System.Serializable]
public class epexit : MonoBehaviour {

	void OnMouseUp(){
		Application.Quit();
		}

}
