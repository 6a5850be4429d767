using UnityEngine;


public class VelocityLimiter : MonoBehaviour {
	public float maxVel; // Set Velocity Max to Ball
	
	public VelocityLimiter(){
		maxVel = 10;
		} // Max velocity equals 10

	
	
	void Update()
	
	{
		
		rigidbody.velocity = Vector3.ClampMagnitude(rigidbody.velocity, maxVel);
	}
}
