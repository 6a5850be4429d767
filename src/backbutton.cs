/*
 * Drives the menu panels from the static back value, which buttons set and Escape lowers by one.
 * The switch re-applies the matching panel layout every frame.
 */
using UnityEngine;

public class backbutton : MonoBehaviour {
	public static int back;
	public GameObject main;
	public GameObject opt;
	public GameObject sc;
	public GameObject bn;
	public GameObject ms;
	public GameObject dat;
	public GameObject theme;
	
	void Start()
	{
		back = 0;
	}
	
	void Update()
	{
		// Example: from the main menu (0), one press gives -1, which quits; from options (2), it
		// gives 1, which has no case.
		if (Input.GetKeyDown(KeyCode.Escape)) 
		{
			back = back - 1;
		}
		switch(back)
		{
			// -2 is folded back to -1. Case 3 leaves the panels untouched, so a press from 3 lands
			// on 2 and shows options.
			case -2:
				back = -1;
			break;
			case -1:
				Application.Quit();
			break;
			case 0:
				main.SetActive(true);
				opt.SetActive(false);
				sc.SetActive(false);
				bn.SetActive(false);
				ms.SetActive(false);
				dat.SetActive(false);
				theme.SetActive(true);
			break;
			case 2:
				main.SetActive(false);
				opt.SetActive(true);
				sc.SetActive(false);
				bn.SetActive(false);
				ms.SetActive(false);
				dat.SetActive(false);	
				theme.SetActive(true);
			break;
			case 3:
				back = 3;
			break;
		}

	}
}
