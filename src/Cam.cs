/*
 * Fits the camera viewport to a 16:9 area at startup. Bars are added top and bottom on narrower
 * screens and left and right on wider ones.
 */
using UnityEngine;

public class Cam : MonoBehaviour {
	void Start () {
		float goalAspect = 16.0f / 9.0f;
		float windowAspect = (float)Screen.width / (float)Screen.height;
		float scaleheight = windowAspect / goalAspect;
		
		Camera cam = GetComponent<Camera>();
		// For a 4:3 screen the ratio is 1.333 / 1.778 = 0.75, so the viewport is 0.75 high with y
		// = 0.125. For a 2:1 screen the ratio is 1.125, so the viewport is 0.889 wide with x =
		// 0.056.
		if(scaleheight<1.0f) {
			Rect rect = cam.rect;
			rect.width = 1.0f;
			rect.height = scaleheight;
			rect.x = 0;
			rect.y = (1.0f - scaleheight) / 2.0f;
			cam.rect = rect;
		}
		else {
			float scalewidth = 1.0f / scaleheight;
			Rect rect = cam.rect;
			rect.width = scalewidth;
			rect.height = 1.0f;
			rect.x = (1.0f - scalewidth) / 2.0f;
			rect.y = 0;
			cam.rect = rect;
		}
		
	}
	
}
