/*
 * Uses only the first contact of a collision. When the velocity is more than maxAngle (95°) away
 * from the direction into the surface, it mirrors the velocity about the contact normal.
 */
using UnityEngine;

public class BounceLimiter : MonoBehaviour {

	public float maxAngle = 95f;
	
	void OnCollisionEnter(Collision collision)
	{
		var normal = collision.contacts[0].normal;
		var velocity = rigidbody.velocity;
		
		if (Vector3.Angle(velocity, -normal) > maxAngle)
			rigidbody.velocity = Vector3.Reflect(velocity, normal);
	}
}
