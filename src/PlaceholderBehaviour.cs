/*
 * An empty component with no behaviour; it only marks the GameObject it is attached to.
 */
using UnityEngine;

public class PlaceholderBehaviour : MonoBehaviour {
	
}
