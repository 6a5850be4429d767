/*
 * Pushes this 2D rigidbody once along its local right axis at Start.
 */
using UnityEngine;
[System.Serializable]
public class ballscript2D : MonoBehaviour {

	void Start () {
		rigidbody2D.AddForce(transform.right*10);
		}

	void Update () {

		}
}
