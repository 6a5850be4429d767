/*
 * On click, shows the level result panel, its three stars and the next and exit buttons, and hides
 * the exit confirmation objects sure, yes, NoButton and exitparch.
 */
using UnityEngine;

[System.Serializable]
public class completeno : MonoBehaviour {

	public GameObject wood;
	public GameObject scoree;
	public GameObject comp;
	public GameObject bonus;
	public GameObject total;
	public GameObject star1;
	public GameObject star2;
	public GameObject star3;
	public GameObject telo;
	public GameObject next;
	public GameObject exit;
	public GameObject sure;
	public GameObject yes;
	public GameObject NoButton;
	public GameObject exitparch;

	void OnMouseUp(){
		wood.SetActive(true);
		scoree.SetActive(true);
		comp.SetActive(true);
		telo.SetActive(true);
		bonus.SetActive(true);
		total.SetActive(true);
		star1.SetActive(true);
		star2.SetActive(true);
		star3.SetActive(true);
		next.SetActive(true);
		exit.SetActive(true);
		// Turning the confirmation objects off means that, of these objects, only the result panel
		// stays visible after the click.
		sure.SetActive(false);
		yes.SetActive(false);
		NoButton.SetActive(false);
		exitparch.SetActive(false);
	}
}
