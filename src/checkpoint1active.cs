/*
 * Every frame, reads the saved "Check" progress and swaps fake objects for original platforms to
 * match. The checkpoint scripts set that value to 5, 10, 15 or 20. Each step turns on one more
 * OriginalPlatform and hides its fake.
 */
using UnityEngine;

[System.Serializable]
public class checkpoint1active: MonoBehaviour {

	public GameObject OriginalPlatform1;
	public GameObject fake;
	public GameObject OriginalPlatform2;
	public GameObject fake2;
	public GameObject OriginalPlatform3;
	public GameObject fake3;
	public GameObject OriginalPlatform4;
	public GameObject fake4;
	public GameObject Level16Object;
	public GameObject Level16FakeObject;
	
	public void Update()
	{
		PlayerPrefs.GetFloat("Check1");
		// Exact float equality works because the checkpoint scripts only store whole numbers. Any
		// other value, including 0, changes nothing.
		if (PlayerPrefs.GetFloat("Check") == 5)
		{
			OriginalPlatform1.SetActive(true);
			fake.SetActive(false);
		}
		if (PlayerPrefs.GetFloat("Check") == 10)
		{
			OriginalPlatform1.SetActive(true);
			fake.SetActive(false);
			OriginalPlatform2.SetActive(true);
			fake2.SetActive(false);
		}
		// From 15 on, Level16Object also replaces Level16FakeObject.
		if (PlayerPrefs.GetFloat("Check") == 15)
		{
			OriginalPlatform1.SetActive(true);
			fake.SetActive(false);
			OriginalPlatform2.SetActive(true);
			fake2.SetActive(false);
			OriginalPlatform3.SetActive(true);
			fake3.SetActive(false);
			Level16Object.SetActive(true);
			Level16FakeObject.SetActive(false);
		}
		// These calls repeat every frame, so the objects go back to this state even if something
		// else toggles them.
		if (PlayerPrefs.GetFloat("Check") == 20)
		{
			OriginalPlatform1.SetActive(true);
			fake.SetActive(false);
			OriginalPlatform2.SetActive(true);
			fake2.SetActive(false);
			OriginalPlatform3.SetActive(true);
			fake3.SetActive(false);
			OriginalPlatform4.SetActive(true);
			fake4.SetActive(false);
			Level16Object.SetActive(true);
			Level16FakeObject.SetActive(false);
		}
	}
}
