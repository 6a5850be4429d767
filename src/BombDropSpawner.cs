/*
 * When an object tagged Bomb hits this one, it spawns two balls, one unit to each side. It may
 * also drop one pickup at its own position, chosen by a roll made once on creation.
 */
using UnityEngine;

public class BombDropSpawner : MonoBehaviour {

	public GameObject Ball1;
	public GameObject Ball2;
	public GameObject SpeedUp;
	public GameObject SpeedDown;
	public GameObject Protection;
	public GameObject SuperPepper;
	public GameObject Life;
	public int rand;
	public GameObject ScorePickup;
	
	void Awake () 
	{
		// Integer Range excludes the maximum, so rand is 1 to 9. Values 7, 8 and 9 drop no pickup,
		// and repeated bomb hits reuse the same roll.
		rand = Random.Range(1, 10);
	}
	
	void OnCollisionEnter(Collision col) 
	{
		if (col.gameObject.tag == "Bomb")
		{
		
		if (rand == 1)
		Instantiate(Protection, new Vector3(transform.position.x, transform.position.y), Quaternion.identity);
		// Not under any rand test, since each if covers only the one call below it. Ball1 at x+1
		// and Ball2 at x-1 spawn on every bomb hit, with z 0 from the two-argument Vector3.
		Instantiate(Ball1, new Vector3(transform.position.x + 1, transform.position.y), Quaternion.identity);
		if (rand == 2)
		Instantiate(SuperPepper, new Vector3(transform.position.x, transform.position.y), Quaternion.identity);
		if (rand == 3)
		Instantiate(Life, new Vector3(transform.position.x, transform.position.y), Quaternion.identity);
		if (rand == 4)
		Instantiate(ScorePickup, new Vector3(transform.position.x, transform.position.y), Quaternion.identity);
		if (rand == 5)
		Instantiate(SpeedUp, new Vector3(transform.position.x, transform.position.y), Quaternion.identity);
		if (rand == 6)
		Instantiate(SpeedDown, new Vector3(transform.position.x, transform.position.y), Quaternion.identity);
		Instantiate(Ball2, new Vector3(transform.position.x - 1, transform.position.y), Quaternion.identity);
		}
		}
}
