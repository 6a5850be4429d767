/*
 * Each collision with Taco adds one to Angel.Defense.
 */
using UnityEngine;
[System.Serializable]
public class protection2 : MonoBehaviour {

	void OnCollisionEnter(Collision col){
		
		if (col.gameObject.name == "Taco") {
			Angel.Defense+=1;
		}

	}

}
