/*
 * Once no "Ball"-tagged objects remain, fades all six life icons to 10% alpha after a two-second
 * wait.
 */
using UnityEngine;
using System.Collections;

public class livess : MonoBehaviour {

    public GameObject Lives6;
    public GameObject Lives5;
    public GameObject Lives4;
    public GameObject Lives3;
    public GameObject Lives2;
    public GameObject Lives1;


    // Update is called once per frame
    void Update ()
	{
		
		// Length is an int, so being below 0.1 means there are exactly zero balls.
		if (GameObject.FindGameObjectsWithTag ("Ball").Length < 0.1f)
		{
						StartCoroutine (Boom ());
				}
	}
		
		IEnumerator Boom () {
		// Disabling the component stops Update, so Boom starts only once; the coroutine keeps
		// running because only the behaviour is disabled, not its GameObject.
		enabled = false;
		 {yield return new WaitForSeconds(2);
		Lives6.renderer.material.color = new Color(0.99f,0.99f,0.99f, 0.1f);
		Lives5.renderer.material.color = new Color(0.99f,0.99f,0.99f, 0.1f);
		Lives4.renderer.material.color = new Color(0.99f,0.99f,0.99f, 0.1f);
		Lives3.renderer.material.color = new Color(0.99f,0.99f,0.99f, 0.1f);
		Lives2.renderer.material.color = new Color(0.99f,0.99f,0.99f, 0.1f);
		Lives1.renderer.material.color = new Color(0.99f,0.99f,0.99f, 0.1f);
		}
    }
}
