/*
 * On scene start, moves saved progress one step. If "Ch" is 1, it shows checks and stores 2.
 */
using UnityEngine;

[System.Serializable]
public class checkpoint2: MonoBehaviour {

	private float checkscore;
	private float Ch;
	public GameObject checks;
	
	public void Start()
	{
		if (PlayerPrefs.GetFloat("Ch") == 1)
		{
			checks.SetActive(true);
			Ch = 2;
			PlayerPrefs.SetFloat("Ch", Ch);
		}
		// Only exactly 5 moves on to 10. Replaying once "Check" is 10 or more leaves it unchanged.
		if (PlayerPrefs.GetFloat("Check") == 5)
		{
			checkscore = 10;
			PlayerPrefs.SetFloat("Check", checkscore);
		}
	}

	public void Update()
	{
	}
}
