/*
 * Waits until no object tagged Ball remains, then after two seconds pauses the game and shows the
 * level-complete GUI textures and texts.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class LevelEndMenu: MonoBehaviour {
	


	public GameObject Parch;
	public GameObject Next;
	public GameObject Cong;
	public GameObject Exit;
	public GameObject GoText;
	public GameObject Tella;
	public GameObject HatImage;
	public GameObject Fix;
	

	// Update is called once per frame
	void Update () {
		// The count is an integer, so this test is true only when no Ball is left.
		if (GameObject.FindGameObjectsWithTag("Ball").Length <0.1f) {
			StartCoroutine(Fade ());
		}
	}
		
		public IEnumerator Fade () {	
			// Disabling the component stops Update, so the coroutine is started only once.
			enabled = false;
			// The wait comes before timeScale is set to 0, because WaitForSeconds counts scaled
			// time.
			yield return new WaitForSeconds(2);

			Time.timeScale = 0;
			Parch.guiTexture.enabled=true;
			Next.guiTexture.enabled=true;
			Exit.guiTexture.enabled=true;
			Tella.guiTexture.enabled=true;
			HatImage.guiTexture.enabled=true;
			GoText.guiText.enabled=true;
			Cong.guiText.enabled=true;

		Fix.guiTexture.enabled=true;
		}
}
