/*
 * On scene start, shows checks and saves "Ch" as 1 if it is 0. It saves "Check" as 5 if that is 0.
 * PlayerPrefs.GetFloat returns 0 for a key that was never saved.
 */
using UnityEngine;

[System.Serializable]
public class checkpoint: MonoBehaviour {

	private float checkscore;
	private float Ch;
	public GameObject checks;
	
	public void Start()
	{
		if (PlayerPrefs.GetFloat("Ch") == 0)
		{
			checks.SetActive(true);
			Ch = 1;
			PlayerPrefs.SetFloat("Ch", Ch);
		}
		if (PlayerPrefs.GetFloat("Check") == 0)
		{
			// 5 is the first "Check" value that checkpoint1active responds to.
			checkscore = 5;
			PlayerPrefs.SetFloat("Check", checkscore);
		}
	}

	public void Update()
	{
	}
}
