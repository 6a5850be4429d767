/*
 * A click decrements leftright.select, and leftright clamps the result to 1 or 2.
 */
using UnityEngine;

[System.Serializable]
public class geriss : MonoBehaviour
{
	public geriss () {}

	public virtual void OnMouseUp () {
		leftright.select =  leftright.select-1;
	}
}
