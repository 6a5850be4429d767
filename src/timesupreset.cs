/*
 * Holds references to the game-over and times-up objects; it has no behaviour of its own.
 */
using UnityEngine;
[System.Serializable]
public class timesupreset : MonoBehaviour {
	
	public GameObject GameOverParch;
	
	public GameObject GameOver;
	
	public GameObject BackMenu;

	public GameObject Fix;
	public GameObject TimesUp;


}
