/*
 * Returns an opaque color whose red, green and blue each come from Random.value.
 */
using UnityEngine;

public class randomcolor : MonoBehaviour {


	Color RandomColor()
	 {
		return new Color( Random.value, Random.value, Random.value );
	 }



}
