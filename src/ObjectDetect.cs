/*
 * Counts active objectives from messages sent by ObjectDetect2. When the count falls back to zero,
 * it sends itself OnObjectives, which after one second freezes time and shows the level-complete
 * GUI.
 */
using UnityEngine;
using System.Collections;

public class ObjectDetect : MonoBehaviour {
	public GameObject Parch;
	public GameObject Next;
	public GameObject Cong;
	public GameObject Exit;
	public GameObject Go;
	public GameObject Tella;
	public GameObject Hat;
	private int objectives;

	void OnEnableObjective() {
		objectives++;
	}

	void OnDisableObjective() {
		objectives--;
		if(objectives == 0) gameObject.SendMessage("OnObjectives");
	}

	IEnumerator OnObjectives() {
		// This wait comes before the freeze, so it still runs out in scaled time.
		yield return new WaitForSeconds(1);
		Time.timeScale =0;
		Parch.guiTexture.enabled = true;
		Next.guiTexture.enabled = true;
		Exit.guiTexture.enabled = true;
		Tella.guiTexture.enabled = true;
		Hat.guiTexture.enabled = true;
		Go.guiText.enabled = true;
		Cong.guiText.enabled = true;
	}
}
