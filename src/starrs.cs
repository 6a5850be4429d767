/*
 * Once no object tagged Ball remains, shows on every frame the star objects that match the static
 * STARS count.
 */
using UnityEngine;
[System.Serializable]
public class starrs : MonoBehaviour {
	public GameObject Star0;
	public GameObject Star1;
	public GameObject Star2;
	public GameObject Star3;
	[System.NonSerialized]
	public static int STARS;

	/// <summary>
	/// STARS is static and keeps its value across scene loads, so it is zeroed at the start.
	/// </summary>
	void Start () {
		STARS = 0;
	
	}

	void Update () {

		if (GameObject.FindGameObjectsWithTag("Ball").Length <0.1f) {
		// Only values 0 to 3 change anything, and Star0 is switched on only for 0.
		switch(STARS)
		{
			case 3:
			Star3.SetActive(true);
			Star2.SetActive(false);
			Star1.SetActive(false);
			break;
					
			case 2:
			Star3.SetActive(false);
			Star2.SetActive(true);
			Star1.SetActive(false);
			break;
					
			case 1:
			Star3.SetActive(false);
			Star2.SetActive(false);
			Star1.SetActive(true);
			break;
					
			case 0:
			Star3.SetActive(false);
			Star2.SetActive(false);
			Star1.SetActive(false);
			//Star0
			Star0.SetActive(true);
			break;
					
			}
		}
	}
}
