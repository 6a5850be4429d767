/*
 * Lays out the on-screen controls for one of two handedness modes stored under the PlayerPrefs key
 * "Cont", which leftfire writes as 1 and rightfire writes as 2. Each frame Update rereads the key,
 * shows the matching tick, and moves the movement buttons and the fire buttons to opposite sides
 * of the screen.
 */
using UnityEngine;

[System.Serializable]
public class controllerchange : MonoBehaviour
{
    public float ControlMode;
	
	public GameObject tick1;
	public GameObject tick2;
	
	public GameObject left;
	public GameObject right;
	public GameObject fire;
	public GameObject fireds;
	
	public GameObject spcont;
	
	public controllerchange () {
		ControlMode = 2;
	}

	public virtual void Start () {}

	public virtual void Update () {
		// The key is reread every frame, so a change made by the settings buttons shows on the
		// next frame. A missing key reads as 0, and 0 or any other value leaves the layout
		// unchanged.
		ControlMode = PlayerPrefs.GetFloat("Cont");
		
		if(ControlMode == 1) {
			tick2.SetActive(true);
			tick1.SetActive(false);
			
			left.transform.position = new Vector3(10.5f, -8, -2);
			right.transform.position = new Vector3(15.5f, -8, -2);
			
			fire.transform.position = new Vector3(-15.5f, -8, -3);
			SetRotationY(fire, 180);
			
			fireds.transform.position = new Vector3(-15.5f, -8, -3);
			SetRotationY(fireds, 180);
			
			spcont.transform.position = new Vector3(-11.5f, -8, -3);
			SetRotationY(spcont, 0);
		}
		
		if(ControlMode == 2) {
			tick2.SetActive(false);
			tick1.SetActive(true);
			
			left.transform.position = new Vector3(-15.5f, -8, -2);
			right.transform.position = new Vector3(-10.5f, -8, -2);
			
			fire.transform.position = new Vector3(15.5f, -8, -3);
			SetRotationY(fire, 0);
			
			fireds.transform.position = new Vector3(15.5f, -8, -3);
			SetRotationY(fireds, 0);
			
			spcont.transform.position = new Vector3(11.5f, -8, -3);
			SetRotationY(spcont, 180);
		}
	}

	private void SetRotationY (GameObject target, float y) {
		Quaternion rotation = Quaternion.Euler(0, y, 0);
		target.transform.rotation = rotation;
	}
}
