/*
 * On click, hides Options and shows the four pause objects again, undoing the swap OptionEnter
 * makes.
 */
using UnityEngine;

public class backsound : MonoBehaviour {
	public GameObject Pause1;
	public GameObject Pause2;
	public GameObject Pause3;
	public GameObject Pause4;
	public GameObject Options;
	
	void OnMouseUp()
	{
		Options.SetActive(false);
		Pause1.SetActive(true);
		Pause2.SetActive(true);
		Pause3.SetActive(true);
		Pause4.SetActive(true);
		
	}
}
