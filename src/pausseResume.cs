/*
 * Resumes from the pause menu. It reactivates the scene, sets time scale back to 1, and hides the
 * menu and ComboFix. It also turns back on the colliders of the pause button, controls, fire
 * objects and spcont that pausse turned off.
 */
using UnityEngine;

public class pausseResume : MonoBehaviour {

	public GameObject scene;
	public GameObject Menu ;
	public GameObject Menubut;
	public GameObject Left;
	public GameObject Right;
	public GameObject FireLazer;
	public GameObject FireLazerds;
	public GameObject spcont;
	public GameObject ComboFix;

	void OnMouseUp()

	{
		scene.SetActive(true);
		Time.timeScale = 1;
		Menu.SetActive(false);
		Menubut.collider.enabled = true;
		Left.collider.enabled = true;
		Right.collider.enabled = true;
		FireLazer.collider.enabled = true;
		FireLazerds.collider.enabled = true;
		spcont.collider.enabled = true;
		ComboFix.SetActive(false);
		}
}
