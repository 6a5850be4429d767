/*
 * On start, adds one life to the shared HealthControl.LIVES count.
 */
using UnityEngine;

[System.Serializable]
public class lifes : MonoBehaviour
{
	public lifes () {}

	public virtual void Start () {
		HealthControl.LIVES++;
	}

	public virtual void Update () {}
}
