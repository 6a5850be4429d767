/*
 * Bounces a rigidbody in the same way as the other ground-bounce components, with a higher launch
 * of 16. A "ground" contact sets the sideways speed to ±3 and the upward speed to 16, or to 10
 * when the body is above y = 0. The edge walls flip the direction and store it in the ground flag.
 * "ground2" pushes the body down at -4.
 */
using System;
using UnityEngine;

[Serializable]
public class MiddleZemin : MonoBehaviour
{
    /// <summary>
    /// True after "Rightedge", meaning move left at -3. False by default or after "Leftedge",
    /// meaning move right at +3.
    /// </summary>
    public bool ground;


    public void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.tag == "ground")
        {
            if (ground == false)
            {
				// X is written first, so the y assignment carries over the new ±3.
				gameObject.rigidbody.velocity = new Vector3(3, gameObject.rigidbody.velocity.y, gameObject.rigidbody.velocity.z);
				gameObject.rigidbody.velocity = new Vector3(gameObject.rigidbody.velocity.x, 16, gameObject.rigidbody.velocity.z);
            }
            if (ground == true)
            {
				gameObject.rigidbody.velocity = new Vector3(-3, gameObject.rigidbody.velocity.y, gameObject.rigidbody.velocity.z);
				gameObject.rigidbody.velocity = new Vector3(gameObject.rigidbody.velocity.x, 16, gameObject.rigidbody.velocity.z);
            }
        }

        if (col.gameObject.tag == "Rightedge")
        {
            // The wall zeroes z, so the body stays in the x-y plane.
            rigidbody.velocity = new Vector3(-3, rigidbody.velocity.y, 0);
            ground = true;
        }

        // This overrides the 16 from the block above on the same contact when the body is above y
        // = 0. For example, with ground true at y = 1 the velocity ends as (-3, 10, z); at y = -2
        // it stays (-3, 16, z).
        if (rigidbody.position.y > 0 && col.gameObject.tag == "ground")
        {
            if (ground == false)
            {
				gameObject.rigidbody.velocity = new Vector3(3, gameObject.rigidbody.velocity.y, gameObject.rigidbody.velocity.z);
				gameObject.rigidbody.velocity = new Vector3(gameObject.rigidbody.velocity.x, 10, gameObject.rigidbody.velocity.z);
            }
            if (ground == true)
            {
				gameObject.rigidbody.velocity = new Vector3(-3, gameObject.rigidbody.velocity.y, gameObject.rigidbody.velocity.z);
				gameObject.rigidbody.velocity = new Vector3(gameObject.rigidbody.velocity.x, 10, gameObject.rigidbody.velocity.z);
            }
        }
        if (col.gameObject.tag == "Leftedge")
        {
            rigidbody.velocity = new Vector3(3, rigidbody.velocity.y, 0);
            ground = false;
        }

        if (col.gameObject.tag == "ground2")
        {
            // Both branches are the same: a downward speed of -4 and zero z.
            if (ground == false) rigidbody.velocity = new Vector3(rigidbody.velocity.x, -4, 0);
            if (ground == true) rigidbody.velocity = new Vector3(rigidbody.velocity.x, -4, 0);
        }
    }
    public void Main()
    {

    }
}
