/*
 * When a collider tagged "Ball" hits this object, it sets combofun.Ready.
 */
using UnityEngine;

[System.Serializable]
public class peppercombofun : MonoBehaviour
{
	public peppercombofun () {}

	public virtual void OnCollisionEnter (Collision col) {
		if(col.gameObject.tag == "Ball") {
			combofun.Ready = true;
		}
	}
}
