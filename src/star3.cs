using UnityEngine;

[System.Serializable]
public class star3 : MonoBehaviour
{
	private float Star3;
	
	public GameObject FirstStar;
	public GameObject SecondStar;
	public GameObject ThirdStar;
	
	public star3 () {}

	public virtual void Start () {}

	public virtual void Update () {
		Star3 = PlayerPrefs.GetFloat("Star3");
		
		if(Star3 == 1) {
			FirstStar.SetActive(true);
			SecondStar.SetActive(false);
			ThirdStar.SetActive(false);
		}
		
		if(Star3 == 2) {
			FirstStar.SetActive(false);
			SecondStar.SetActive(true);
			ThirdStar.SetActive(false);
		}
		
		if(Star3 == 3) {
			FirstStar.SetActive(false);
			SecondStar.SetActive(false);
			ThirdStar.SetActive(true);
		}
	}
}
