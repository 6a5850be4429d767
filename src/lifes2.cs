/*
 * On start, adds two lives to the shared HealthControl.LIVES count.
 */
using UnityEngine;

[System.Serializable]
public class lifes2 : MonoBehaviour
{
	public lifes2 () {}

	public virtual void Start () {
		HealthControl.LIVES +=  2;
	}

	public virtual void Update () {}
}
