/*
 * A "Bomb" collision destroys whatever object GameObject.Find finds named "Plat4".
 */
using UnityEngine;

public class plat4 : MonoBehaviour



{
  public void OnCollisionEnter(Collision col)

  { 
	if(col.gameObject.tag=="Bomb")
    Destroy(GameObject.Find("Plat4"));
    }

    public void Main()
    {

    }
}
