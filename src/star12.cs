/*
 * Each frame reads the PlayerPrefs key "Star12" and shows only the matching one of its three star
 * objects for the value 1, 2 or 3.
 */
using UnityEngine;

[System.Serializable]
public class star12 : MonoBehaviour
{
	private float savedStars;
	
	public GameObject FirstStar;
	public GameObject SecondStar;
	public GameObject ThirdStar;
	
	public star12 () {}

	public virtual void Start () {}

	public virtual void Update () {
		// A missing key reads as 0. A value of 0, or any value other than 1 to 3, leaves all three
		// objects as they were.
		savedStars = PlayerPrefs.GetFloat("Star12");
		
		if(savedStars == 1) {
			FirstStar.SetActive(true);
			SecondStar.SetActive(false);
			ThirdStar.SetActive(false);
		}
		
		if(savedStars == 2) {
			FirstStar.SetActive(false);
			SecondStar.SetActive(true);
			ThirdStar.SetActive(false);
		}
		
		if(savedStars == 3) {
			FirstStar.SetActive(false);
			SecondStar.SetActive(false);
			ThirdStar.SetActive(true);
		}
	}
}
