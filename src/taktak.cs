/*
 * When an object tagged Ball hits this one, pauses time and shows the game-over texture, text and
 * back-to-menu text.
 */
using UnityEngine;
[System.Serializable]
public class taktak : MonoBehaviour {
	
	public GameObject GameOverParch;
	public GameObject GameOver;
	public GameObject BackMenu;
	public GameObject Fix;
	
	void OnCollisionEnter(Collision col){
		
		if (col.gameObject.tag=="Ball") {
		
		Time.timeScale=0;
		GameOverParch.guiTexture.enabled=true;
		GameOver.guiText.enabled=true;
		BackMenu.guiText.enabled=true;
		Fix.guiTexture.enabled=true;
		}
	}
}
