/*
 * Every frame, reads the saved "Combos" setting, shows either the Open or the Close object, and
 * moves the four combo icons to match.
 */
using UnityEngine;

public class comboactive : MonoBehaviour {
	private float aktif;
	public GameObject Open;
	public GameObject Close;
	public GameObject ComboIcon0;
	public GameObject ComboIcon3;
	public GameObject ComboIcon6;
	public GameObject ComboIcon9;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// GetFloat returns 0 for a missing key, and 0 matches neither branch, so the objects keep
		// their scene state.
		aktif = PlayerPrefs.GetFloat("Combos");
		
		if (aktif == 1)
		{
		// Value 1: Open is shown and all four icons are stacked at x 16.5.
		Close.SetActive(false);
		Open.SetActive(true);
		ComboIcon0.transform.position = new Vector3(16.5f, 2.4f, -19f);
		ComboIcon3.transform.position = new Vector3(16.5f, 2.4f, -19f);
		ComboIcon6.transform.position = new Vector3(16.5f, 2.4f, -19f);
		ComboIcon9.transform.position = new Vector3(16.5f, 2.4f, -19f);
		}
		if (aktif == 2)
		{
		// Value 2: Close is shown and the icons move to x 13, with the same y and z.
		Close.SetActive(true);
		Open.SetActive(false);
		ComboIcon0.transform.position = new Vector3(13f, 2.4f, -19f);
		ComboIcon3.transform.position = new Vector3(13f, 2.4f, -19f);
		ComboIcon6.transform.position = new Vector3(13f, 2.4f, -19f);
		ComboIcon9.transform.position = new Vector3(13f, 2.4f, -19f);
		}
	}
}
