/*
 * A left-move touch button. While a touch on its GUI texture has not ended, it shows button2,
 * moves the player left and sets scale x to -1 so the player faces left. An ending touch restores
 * button1.
 */
using UnityEngine;

public class control2 : MonoBehaviour {
public Texture2D button1;
public Texture2D button2;
public GameObject player;

void Start () {
	guiTexture.texture = button1;
	}
void Update () {
	foreach (Touch touch in Input.touches)	{
if (guiTexture.HitTest(touch.position) && touch.phase != TouchPhase.Ended)  {
		guiTexture.texture = button2;
		// The distance is speed times frame time: 10 × 0.016 s ≈ 0.16 units. Each qualifying touch
		// moves the player again.
		player.transform.Translate (Vector3.left * Taco.maxSpeed * Time.smoothDeltaTime);
				Vector3 newScale= player.transform.localScale;
				newScale.x=-1;
				player.transform.localScale=newScale;
			}
		else if (guiTexture.HitTest(touch.position) && touch.phase == TouchPhase.Ended)
			{
		guiTexture.texture = button1;
			}
		}
	}
}
