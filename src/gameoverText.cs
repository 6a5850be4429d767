/*
 * Each frame, shows the last score saved as "FreeStage" by GameController00, for example "Score :
 * 120".
 */
using UnityEngine;

public class gameovertext : MonoBehaviour {
	public TextMesh overText;
	
	
	
	void Update(){
		float lastScore= PlayerPrefs.GetFloat("FreeStage");
		overText.text = "Score : " + lastScore;
		
		
	}
}
