/*
 * Shows one of two pages according to the static select value, which geriss and ileriss step down
 * and up.
 */
using UnityEngine;

[System.Serializable]
public class leftright : MonoBehaviour
{
	public static float select;
	
	public GameObject sayfa1;
	public GameObject sayfa2;
	
	public leftright () {}

	public virtual void Update () {
		float current = select;
		
		// The values 0 and 3 are one step past either end, so they snap back to 1 and 2.
		if(current == 0) {
			select = 1;
		} else if(current == 1) {
			sayfa1.SetActive(true);
			sayfa2.SetActive(false);
		} else if(current == 2) {
			sayfa1.SetActive(false);
			sayfa2.SetActive(true);
		} else if(current == 3) {
			select = 2;
		}
	}
}
