/*
 * A click maps the static number to a scene and a starting lives count, loads that scene, and
 * zeroes the saved score and game-over values.
 */
using UnityEngine;

[System.Serializable]
public class numbery : MonoBehaviour
{
	public static float number;
	
	private static readonly int[] Levels = { 4, 5, 6, 7, 8, 10, 11, 12, 13, 14, 16, 17, 18, 19, 20, 22, 23, 24, 25, 26 };
	private static readonly int[] Lives = { 3, 2, 1, 1, 1, 2, 2, 1, 1, 1, 2, 2, 1, 1, 1, 2, 2, 1, 1, 1 };
	
	public numbery () {}

	public virtual void OnMouseUp () {
		
		int index = (int)number - 1;
		// Only whole numbers from 1 to 20 pass this check. For example, 6 gives index 5, which
		// loads scene 10 with 2 lives.
		if(index < 0 || index >= Levels.Length || number != index + 1) {
			return;
		}
		
		Application.LoadLevel(Levels[index]);
		PlayerPrefs.SetFloat("Player Score" , 0);
		PlayerPrefs.SetFloat("GameOver" , 0);
		HealthControl.LIVES = Lives[index];
	}
}
