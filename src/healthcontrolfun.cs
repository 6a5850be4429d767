/*
 * On start, sets the shared HealthControl.LIVES counter to exactly one.
 */
using UnityEngine;

[System.Serializable]
public class healthcontrolfun : MonoBehaviour
{
	public healthcontrolfun () {}

	public virtual void Start () {
		HealthControl.LIVES = 1;
	}
}
