/*
 * Fires the "Loading" trigger on the root Animator at start, but only while the shared static flag
 * is still true.
 */
using UnityEngine;

public class Loading : MonoBehaviour {
	
	/// <summary>
	/// Static, so one value is shared across scenes; it stays false once LoadingDismisser clears
	/// it.
	/// </summary>
	public static bool loading = true;
	private Animator anim;
		


	
	void Awake () {
		anim = transform.root.gameObject.GetComponent<Animator>();
	}
	
	void Start () {
		
		
		if (loading) {
			anim.SetTrigger("Loading");
		}
		
		
		
	}
}
