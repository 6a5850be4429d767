/*
 * When hit by a "Bomb"-tagged object, spawns MB1 one unit right and MB2 one unit left, both at z
 * 0. Independent rolls may also drop Life (about 4%) and DoubleShot (5%) at the center.
 */
using UnityEngine;

public class SplitMinorBall2 : MonoBehaviour

{
    public GameObject MB1;
    public GameObject MB2;
    public GameObject DoubleShot;
    public GameObject Life;

    public void OnCollisionEnter(Collision col)

    {
		if(col.gameObject.tag=="Bomb")
		{
			// Random.value above 0.96 gives about a 4% chance.
			if (Random.value > 0.96f) Instantiate(Life, new Vector3(transform.position.x + 0, transform.position.y), Quaternion.identity);
			Instantiate(MB1, new Vector3(transform.position.x + 1, transform.position.y), Quaternion.identity);
			if (Random.value < 0.05f) Instantiate(DoubleShot, new Vector3(transform.position.x + 0, transform.position.y), Quaternion.identity);
			Instantiate(MB2, new Vector3(transform.position.x - 1, transform.position.y), Quaternion.identity);
		}
    }
    public void Main()
    {

    }

}
