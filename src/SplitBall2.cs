/*
 * When hit by a "Bomb"-tagged object, spawns Ball1 one unit right and Ball2 one unit left, both at
 * z 0. Independent rolls can also drop Protection (about 5%) and SuperPepper (3%), and both can
 * drop on one hit.
 */
using UnityEngine;

public class SplitBall2 : MonoBehaviour

{
    public GameObject Ball1;
    public GameObject Ball2;
    public GameObject Protection;
    public GameObject SuperPepper;


    public void OnCollisionEnter(Collision col)

    {
		if(col.gameObject.tag=="Bomb")
		{
			// Random.value above 0.95 happens about 5% of the time.
			if (Random.value > 0.95f) Instantiate(Protection, new Vector3(transform.position.x, transform.position.y), Quaternion.identity);
		    Instantiate(Ball1, new Vector3(transform.position.x + 1, transform.position.y), Quaternion.identity);
			if (Random.value < 0.03f) Instantiate(this.SuperPepper, new Vector3(transform.position.x, transform.position.y), Quaternion.identity);
			Instantiate(Ball2, new Vector3(transform.position.x - 1, transform.position.y), Quaternion.identity);
		}
    }
    public void Main()
    {

    }

}
