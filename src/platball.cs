/*
 * Destroys this object when it collides with an object named "down", matched by name rather than
 * tag.
 */
using UnityEngine;

public class platball : MonoBehaviour



{
  public void OnCollisionEnter(Collision col)

  { 
	if(col.gameObject.name=="down")
    	Destroy(gameObject);
    }

    public void Main()
    {

    }
}
