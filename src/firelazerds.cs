/*
 * Fires continuously while a finger is down. Rays through the first two touches are tested against
 * this object's collider, and a hit spawns rockettt at PepperObject. All shots share one nextFire
 * time, so they come at most once per fireRate (0.5 s).
 */
using UnityEngine;

public class firelazerds : MonoBehaviour {

	private RaycastHit hit;
	public GameObject PepperObject;
	public GameObject Control;
	public GameObject rockettt;
	private Animator anim;
	
	public float fireRate = 0.5f;
	private float nextFire = 0.0f;
	
	// Use this for initialization
	void Start () {

		fireRate = 0.5f;

	}
	
	void Awake () {
		anim = transform.root.gameObject.GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {
		int fingersOnScreen = 0;
		foreach (Touch theTouch in Input.touches) {
			if( theTouch.phase != TouchPhase.Ended&&theTouch.phase != TouchPhase.Canceled )
				fingersOnScreen++;
		}
		if( fingersOnScreen>0 )
		{
			Ray ray = Camera.main.ScreenPointToRay (Input.GetTouch(0).position);
			// This unbraced if controls the timing check below it, so a shot needs both a hit and
			// an elapsed interval.
			if (collider.Raycast (ray, out hit, 1000.0F))

			if (Time.time > nextFire)
			{
			// Firing at 2.0 s sets nextFire to 2.5 s, so a touch at 2.3 s is ignored and one at
			// 2.6 s fires.
			nextFire = Time.time + fireRate;
			Instantiate (rockettt, PepperObject.transform.position, Quaternion.identity);
			}
			
		}
		// A second finger checks the same nextFire, so two fingers on the button do not double the
		// rate.
		if( fingersOnScreen > 1 )
		{
			Ray ray = Camera.main.ScreenPointToRay (Input.GetTouch(1).position);
			if (collider.Raycast (ray, out hit, 1000.0F))
				
				if (Time.time > nextFire)
				{
					nextFire = Time.time + fireRate;
					Instantiate (rockettt, PepperObject.transform.position, Quaternion.identity);
				}
			
		}

	}

}
