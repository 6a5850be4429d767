/*
 * When hit by a "Bomb"-tagged object, rolls a separate 10% chance for each of the five items. Each
 * item that passes spawns at this object's x and y with z 0, so zero to five items can appear at
 * once.
 */
using UnityEngine;

public class RandomDropSpawner : MonoBehaviour

{
public GameObject item1;
public GameObject item2;
public GameObject item3;
public GameObject item4;
public GameObject item5;


    public void OnCollisionEnter(Collision col)

    {
		if(col.gameObject.tag=="Bomb")
		{
        // Because the rolls are independent, there is a 0.9^5 ≈ 59% chance that nothing drops and
        // a 1e-5 chance that all five drop. The ±0 offsets leave x unchanged.
        if (Random.value < 0.1f)  Instantiate(item1, new Vector3(transform.position.x + 0, transform.position.y), Quaternion.identity);
        if (Random.value < 0.1f)  Instantiate(item2, new Vector3(transform.position.x + 0, transform.position.y), Quaternion.identity);
        if (Random.value < 0.1f)  Instantiate(item3, new Vector3(transform.position.x - 0, transform.position.y), Quaternion.identity);
        if (Random.value < 0.1f)  Instantiate(item4, new Vector3(transform.position.x - 0, transform.position.y), Quaternion.identity);
        if (Random.value < 0.1f)  Instantiate(item5, new Vector3(transform.position.x + 0, transform.position.y), Quaternion.identity);
		}
    }
    public void Main()
    {

    }

}
