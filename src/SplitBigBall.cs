/*
 * When hit by a "Bomb"-tagged object, spawns Ball1 at x + 1 and Ball2 at x - 1, both with z 0. Two
 * independent rolls may add SpeedUp (about 10%) and Sc (6%) at this object's x and y.
 */
using UnityEngine;

public class SplitBigBall : MonoBehaviour

{
    public GameObject Ball1;
    public GameObject Ball2;
    public GameObject SpeedUp;
    public GameObject Sc;

    public void OnCollisionEnter(Collision col)

    {
		if(col.gameObject.tag=="Bomb")
		{
			// Random.value above 0.9 leaves about a 10% chance.
			if (Random.value > 0.9f) Instantiate(SpeedUp, new Vector3(transform.position.x, transform.position.y), Quaternion.identity);
			Instantiate(Ball1, new Vector3(transform.position.x + 1, transform.position.y), Quaternion.identity);
			if (Random.value < 0.06f) Instantiate(Sc, new Vector3(transform.position.x, transform.position.y), Quaternion.identity);
			Instantiate(Ball2, new Vector3(transform.position.x - 1, transform.position.y), Quaternion.identity);
		}

    }
    public void Main()
    {

    }

}
