/*
 * Every frame, reads the saved "Star9" value and activates the one, two or three star object that
 * matches it, deactivating the other two.
 */
using UnityEngine;

public class star9 : MonoBehaviour {
	
	private float savedStars;
	public GameObject OneStarObject;
	public GameObject TwoStarObject;
	public GameObject ThreeStarObject;
	
	void Start () {
	}
	
	void Update () {
		savedStars = PlayerPrefs.GetFloat("Star9");
		// A missing key reads as 0, which matches no branch, so nothing changes until a value is
		// saved.
		if (savedStars == 1)
		{
		OneStarObject.SetActive(true);
		TwoStarObject.SetActive(false);
		ThreeStarObject.SetActive(false);
		}
		
		if (savedStars == 2)
		{
		OneStarObject.SetActive(false);
		TwoStarObject.SetActive(true);
		ThreeStarObject.SetActive(false);
		}
		
		if (savedStars == 3)
		{
		OneStarObject.SetActive(false);
		TwoStarObject.SetActive(false);
		ThreeStarObject.SetActive(true);
		}
	}
}
