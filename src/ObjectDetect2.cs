/*
 * Tells the object tagged "EditorOnly" each time this object is enabled or disabled, so
 * ObjectDetect can tell when every objective is gone.
 */
using UnityEngine;

public class ObjectDetect2 : MonoBehaviour {
	void OnEnable() {
		GameObject ObjectDetect;
		ObjectDetect = GameObject.FindWithTag("EditorOnly");
		ObjectDetect.SendMessage("OnEnableObjective");
	}

	void OnDisable() {
		GameObject ObjectDetect;
		ObjectDetect = GameObject.FindWithTag("EditorOnly");
		ObjectDetect.SendMessage("OnDisableObjective");
	}
}
