/*
 * When a Bomb hits, destroys the object named Plat2, which need not be this one.
 */
using UnityEngine;
[System.Serializable]
public class plat2 : MonoBehaviour {
	
	void OnCollisionEnter(Collision col){
		
		if(col.gameObject.tag=="Bomb"){
			Destroy(GameObject.Find("Plat2"));}
	}
}
