/*
 * Each collision with Taco spawns another item1 at world position (2, 7, 0), unrotated.
 */
using UnityEngine;
[System.Serializable]
public class Yellow : MonoBehaviour {

	public GameObject item1;
	
	void OnCollisionEnter(Collision col){
		
		if (col.gameObject.name == "Taco") {		
			Instantiate(item1,new Vector3(2,7,0), Quaternion.identity);
		}
		}
}
