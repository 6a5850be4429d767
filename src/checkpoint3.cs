/*
 * On scene start, moves saved progress one step. If "Ch" is 2, it shows checks and stores 3.
 */
using UnityEngine;

[System.Serializable]
public class checkpoint3: MonoBehaviour {

	private float checkscore;
	private float Ch;
	public GameObject checks;
	
	public void Start()
	{
		if (PlayerPrefs.GetFloat("Ch") == 2)
		{
			checks.SetActive(true);
			Ch = 3;
			PlayerPrefs.SetFloat("Ch", Ch);
		}
		// Only exactly 10 moves on to 15. At 15, checkpoint1active also enables the Level16
		// object.
		if (PlayerPrefs.GetFloat("Check") == 10)
		{
			checkscore = 15;
			PlayerPrefs.SetFloat("Check", checkscore);
		}
	}

	public void Update()
	{
	}
}
