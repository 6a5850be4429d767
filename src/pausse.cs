/*
 * Pauses the game: freezes time, shows the menu and ComboFix, and turns off the colliders on this
 * button, the left and right controls, both fire objects and spcont so they take no clicks.
 * pausseResume turns them back on.
 */
using UnityEngine;

public class pausse : MonoBehaviour {

	public GameObject Menu ;
	public GameObject Left;
	public GameObject Right;
	public GameObject FireLazer;
	public GameObject FireLazerds;
	public GameObject ComboFix;
	public GameObject spcont;

	void OnMouseUp()

	{
		
		Time.timeScale = 0;
		Menu.SetActive(true);
		gameObject.collider.enabled = false;
		Left.collider.enabled = false;
		Right.collider.enabled = false;
		FireLazer.collider.enabled = false;
		FireLazerds.collider.enabled = false;
		spcont.collider.enabled = false;
		ComboFix.SetActive(true);
		}
}
