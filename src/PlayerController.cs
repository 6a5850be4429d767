/*
 * Every physics step, sets horizontal velocity to the "Horizontal" axis times the shared
 * Taco.maxSpeed and keeps the vertical velocity, then flips facing when the direction changes.
 */
using UnityEngine;

public class PlayerController : MonoBehaviour
{
	public float maxSpeed = 10f;
	
	void FixedUpdate () 
	{
		float move = Input.GetAxis("Horizontal");
		
		// With axis 0.5 and speed 10, the x velocity is 5. The Vector2 converts to Vector3 with z
		// = 0.
		rigidbody.velocity = new Vector2(move * Taco.maxSpeed, rigidbody.velocity.y);
			
			
		if(move > 0 && !facingRight)
			Flip();
		else if(move < 0 && facingRight)
			Flip();
	}
	
	private bool facingRight = true;
	
	/// <summary>
	/// Negating scale.x mirrors the object; facingRight tracks which way it faces so it flips only
	/// once per turn.
	/// </summary>
	void Flip ()
	{
		
		facingRight = !facingRight;
		
		Vector3 theScale = transform.localScale;
		theScale.x *= -1;
		transform.localScale = theScale;
	}
}
