/*
 * Fires the "Loading" animator trigger twice, 0.9 seconds apart, then 1.15 seconds later (0.9 +
 * 0.25) activates Next.
 */
using UnityEngine;
using System.Collections;

public class LoadingScreen : MonoBehaviour {
	private Animator anim;
	public GameObject Next;

	IEnumerator Start () 
	{
		anim = GetComponent("Animator") as Animator;
		anim.SetTrigger("Loading");
		yield return new WaitForSeconds(0.9f);
		anim.SetTrigger("Loading");
		yield return new WaitForSeconds(0.9f);
		yield return new WaitForSeconds(0.25f);
		Next.SetActive(true);
}
}
