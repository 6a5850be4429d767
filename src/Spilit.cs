/*
 * When hit by a "Bomb"-tagged object, always spawns Ball1 and Ball2 at this object's x and y with
 * z 0. There is also a 15% chance of one prefab picked at random from seven.
 */
using UnityEngine;

public class Spilit : MonoBehaviour

{
    public GameObject Ball1;
    public GameObject Ball2;

    public GameObject[] Prefabs = new GameObject[7];
    public GameObject prefab1, prefab2, prefab3, prefab4, prefab5, prefab6, prefab7;


    /// <summary>
    /// Copies the seven single prefab fields into Prefabs at start. This overwrites any entries set
    /// on the array itself.
    /// </summary>
    void Start()
    {
        Prefabs[0] = prefab1;
        Prefabs[1] = prefab2;
        Prefabs[2] = prefab3;
        Prefabs[3] = prefab4;
        Prefabs[4] = prefab5;
        Prefabs[5] = prefab6;
        Prefabs[6] = prefab7;

    }

    public void OnCollisionEnter(Collision col)

    {
		if(col.gameObject.tag=="Bomb")
		{
			if (Random.value < 0.15f)
			{
				// Random.Range with int bounds excludes the upper bound, so the index runs from 0
				// to 6. This drop uses the full position, including z.
				Instantiate(Prefabs[Random.Range(0, Prefabs.Length)], transform.position, Quaternion.identity);

			}
			Instantiate(Ball1, new Vector3(transform.position.x, transform.position.y), Quaternion.identity);
			Instantiate(Ball2, new Vector3(transform.position.x, transform.position.y), Quaternion.identity);
		}
    }
    public void Main()
    {

    }

}
