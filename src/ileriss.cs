/*
 * A click increments leftright.select, and leftright pulls a 3 back to 2.
 */
using UnityEngine;

[System.Serializable]
public class ileriss : MonoBehaviour
{
	public ileriss () {}

	public virtual void OnMouseUp () {
		leftright.select =  leftright.select+1;
	}
}
