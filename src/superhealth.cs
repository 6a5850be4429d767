/*
 * Shows the saved "SH" count in parentheses once at start, so 3 appears as "(3)". Later changes
 * are not shown until the next Start.
 */
using UnityEngine;

public class superhealth : MonoBehaviour {

	public TextMesh SHText;

	// Use this for initialization
	void Start () {
		float superHealth= PlayerPrefs.GetFloat("SH");
		SHText.text = "(" + superHealth + ")";
				

		}
		
		// Update is called once per frame
		void Update () {

		}
		
		
	}
