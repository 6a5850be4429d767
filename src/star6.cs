using UnityEngine;

public class star6 : MonoBehaviour {
	
	private float Star1;
	public GameObject OneStarObject;
	public GameObject TwoStarObject;
	public GameObject ThreeStarObject;
	
	void Start () {
	}
	
	void Update () {
		Star1 = PlayerPrefs.GetFloat("Star6");
		if (Star1 == 1)
		{
		OneStarObject.SetActive(true);
		TwoStarObject.SetActive(false);
		ThreeStarObject.SetActive(false);
		}
		
		if (Star1 == 2)
		{
		OneStarObject.SetActive(false);
		TwoStarObject.SetActive(true);
		ThreeStarObject.SetActive(false);
		}
		
		if (Star1 == 3)
		{
		OneStarObject.SetActive(false);
		TwoStarObject.SetActive(false);
		ThreeStarObject.SetActive(true);
		}
	}
}
