/*
 * A "Bomb" collision destroys the object that GameObject.Find finds named "Plat5".
 */
using UnityEngine;

public class plat5 : MonoBehaviour



{
  public void OnCollisionEnter(Collision col)

  { 
	if(col.gameObject.tag=="Bomb")
    Destroy(GameObject.Find("Plat5"));  	
    }

    public void Main()
    {

    }
}
