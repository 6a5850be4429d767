/*
 * On scene start, moves saved progress one step. If "Ch" is 3, it shows checks and stores 4.
 */
using UnityEngine;

[System.Serializable]
public class checkpoint4: MonoBehaviour {

	private float checkscore;
	private float Ch;
	public GameObject checks;
	
	public void Start()
	{
		if (PlayerPrefs.GetFloat("Ch") == 3)
		{
			checks.SetActive(true);
			Ch = 4;
			PlayerPrefs.SetFloat("Ch", Ch);
		}
		// Only exactly 15 moves on to 20, the highest value checkpoint1active tests.
		if (PlayerPrefs.GetFloat("Check") == 15)
		{
			checkscore = 20;
			PlayerPrefs.SetFloat("Check", checkscore);
		}
	}

	public void Update()
	{
	}
}
