/*
 * When a mouse press is released over this object's collider, the six life objects are set to
 * near-opaque white. This is the same color HealthControl uses to show hearts fully after fading
 * them to alpha 0.1.
 */
using UnityEngine;

public class Onmouseuplives : MonoBehaviour {

public GameObject Lives6;
public GameObject Lives5;
public GameObject Lives4;
public GameObject Lives3;
public GameObject Lives2;
public GameObject Lives1;

void OnMouseUp()
{
 	Lives6.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
	Lives5.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
	Lives4.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
     	Lives3.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
	Lives2.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
     	Lives1.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);

}
}
