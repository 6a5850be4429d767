/*
 * Geri counts the shots available. Each release over this object spawns rockettt at PepperObject
 * while Geri > 0, signals FireAnimator and spends one shot. Update enables Control's collider
 * while shots remain. The static readynow flag, set when a pepper object is destroyed, returns one
 * shot, and X2Shot sets the count to two.
 */
using UnityEngine;

public class firelazers : MonoBehaviour {

	public GameObject PepperObject;
	public GameObject Control;
	public GameObject rockettt;
	private Animator anim;
	public static bool readynow = false;
	public static bool X2Shot;
	public int Geri = 1;




	// Use this for initialization
	void Start () {
		X2Shot = false;
		readynow = false;
				Geri = 1;
	}

	void Awake () {
		anim = transform.root.gameObject.GetComponent<Animator>();
	}

	void OnMouseUp () {
		if (Geri > 0) {
						FireAnimator.Now = true;
						Instantiate (rockettt, PepperObject.transform.position, Quaternion.identity);
						Geri--;
				}
		}
	
	void Update () {
		switch(Geri)
		{
		// The count is capped at 2. For example, Geri 2 plus readynow becomes 3, and the next
		// frame sets it back to 2.
		case 3:
			Geri = 2;
			break;
		case 2:
			Control.collider.enabled= true;
			break;
		case 1:
			Control.collider.enabled= true;
			break;
		case 0:
			Control.collider.enabled= false;
			break;
		}
		// The flags are applied after the switch, so the collider matches the new count only on
		// the next frame.
		if (readynow) {
						Geri++;
						readynow =false;		
				}
		if (X2Shot) {
						Geri=2;
						X2Shot=false;		
				}
	}
}
