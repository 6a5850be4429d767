using UnityEngine;

/// <summary>
/// Finds every collider within radius of center and writes one debug line per collider found.
/// </summary>
public class ExplosionDamageListener : MonoBehaviour {
	
    public void ExplosionDamage(Vector3 center, float radius) 
	{
        Collider[] hitColliders = Physics.OverlapSphere(center, radius);
        for (int i = 0; i < hitColliders.Length; i++) 
		{
			Debug.Log("fs");
		}
    }
}
