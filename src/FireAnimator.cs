/*
 * Turns the static Now flag, set by firelazers when a shot fires, into one "zbam" trigger on the
 * root Animator. Clearing the flag makes each shot play the trigger only once.
 */
using UnityEngine;

public class FireAnimator : MonoBehaviour {

	private Animator anim;
	public static bool Now = false;

	void Awake () {
		anim = transform.root.gameObject.GetComponent<Animator>();
	}

	// Update is called once per frame
	void Update () {
		if (Now) {
			anim.SetTrigger("zbam");
			Now = false;
				}
	}
}
