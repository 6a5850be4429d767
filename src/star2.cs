using UnityEngine;

[System.Serializable]
public class star2 : MonoBehaviour
{
	private float Star1;
	
	public GameObject FirstStar;
	public GameObject SecondStar;
	public GameObject ThirdStar;
	
	public star2 () {}

	public virtual void Start () {}

	public virtual void Update () {
		Star1 = PlayerPrefs.GetFloat("Star2");
		
		if(Star1 == 1) {
			FirstStar.SetActive(true);
			SecondStar.SetActive(false);
			ThirdStar.SetActive(false);
		}
		
		if(Star1 == 2) {
			FirstStar.SetActive(false);
			SecondStar.SetActive(true);
			ThirdStar.SetActive(false);
		}
		
		if(Star1 == 3) {
			FirstStar.SetActive(false);
			SecondStar.SetActive(false);
			ThirdStar.SetActive(true);
		}
	}
}
