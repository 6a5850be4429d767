/*
 * A Ball collision takes one life from HealthControl.LIVES, and the following LateUpdate freezes
 * time and shows fix and Restart, once per hit.
 */
using UnityEngine;

public class HealthControl2 : MonoBehaviour {
public GameObject Restart;
public GameObject fix;
private bool dead;

void OnCollisionEnter (Collision col)
     {
        if(col.gameObject.tag == "Ball")
        {
        dead = true;
 		HealthControl.LIVES -=1;
        }
     }
 void LateUpdate ()
 {
	if (dead)
	{
		Time.timeScale = 0;
		fix.SetActive(true);
		Restart.SetActive(true);
		dead = false;
	}
 }
}
