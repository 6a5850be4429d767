/*
 * A "Bomb" collision destroys the scene object that GameObject.Find returns for "Plat3".
 */
using UnityEngine;

public class plat3 : MonoBehaviour



{
  public void OnCollisionEnter(Collision col)

  { 
	if(col.gameObject.tag=="Bomb")
    	Destroy(GameObject.Find("Plat3"));
    }

    public void Main()
    {

    }
}
