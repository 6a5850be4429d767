/*
 * When a Bomb hits, destroys the object named Plat1, which need not be this one.
 */
using UnityEngine;
[System.Serializable]
public class Platform1BombBreaker : MonoBehaviour {

	void OnCollisionEnter(Collision col){
		
		if(col.gameObject.tag=="Bomb"){
			Destroy(GameObject.Find("Plat1"));}
	}
	}
