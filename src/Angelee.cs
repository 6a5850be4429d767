/*
 * Drives the player object's hit state and death sequence. Update maps the static AngelState to
 * the object's tag and the yellow and green markers. A Ball collision lowers that state and
 * disables the fire collider for two seconds. LateUpdate runs LoseLife and DeathRoutine when dead
 * is set while DecLife is true, and DeathRoutine hides play objects, resets the combo flags and
 * freezes time after three seconds.
 */
using UnityEngine;
using System.Collections;

public class Angelee : MonoBehaviour {
    public static bool dead = false;
	public GameObject TacoAngel1;
	public GameObject TacoAngel2;
public GameObject Restart;
public GameObject SP;
public GameObject fix;
public GameObject yellow;
public GameObject green;
public GameObject fire;
public GameObject firefake;
public GameObject contleft;
public GameObject contright;
public GameObject Close;
public GameObject Open;
	
	/// <summary>
	/// Deads asks Update to fire the depdead trigger once, and DecLife lets LoseLife take only one
	/// life until Start sets it true again.
	/// </summary>
	public static bool Deads;
	public static bool DecLife;
	Animator anim;
	public static int AngelState;
	
	void  Start ()
	{
	
		DecLife = true;
	 dead = false;
	gameObject.layer = 16;
	Deads = false;
	AngelState = 0;
	}
	
	void Update ()
	{
		 // States 3 and -1 are pulled back to 2 and 0 on the next frame, so a Ball hit at state 0
		 // goes to -1 and then returns to 0. At state 1 or 2 the object is tagged Bomb.
		 switch(AngelState)
			{
				case 3:
					AngelState = 2;
					break;
				case 2:
					transform.tag = "Bomb";
					yellow.SetActive(true);
					green.SetActive(true);
					break;
				case 1:
					transform.tag = "Bomb";
					yellow.SetActive(true);
					green.SetActive(false);
					break;
				case 0:
					transform.tag = "Player";
					yellow.SetActive(false);
					green.SetActive(false);
					break;
				case -1:
					AngelState = 0;
					break;
			}
		if (Deads) 
		{
			anim = GetComponent("Animator") as Animator;
			anim.SetTrigger("depdead");
			Deads = false;
		}
	}
	void FixedUpdate()
	{
		   if (HealthControl.LIVES == 0)
             {
                Restart.SetActive(false);
                fix.SetActive(false);
             }
	}
	
IEnumerator OnCollisionEnter (Collision col)
	 {
	if(col.gameObject.tag == "Ball")
	{
  		AngelState -=1;
		anim = GetComponent("Animator") as Animator;
		anim.SetTrigger("weak");
		gameObject.layer = 15;
		fire.collider.enabled = false;
		fire.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.45f);
		yield return new WaitForSeconds (2);
		gameObject.layer = 16;
		fire.collider.enabled = true;
		fire.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
  	}
}
 	void LateUpdate ()
 	{
		 // LoseLife clears DecLife, so this branch runs only once per death even though dead stays
		 // true through the three-second wait in DeathRoutine.
		 if (dead && DecLife) 
		{
		LoseLife();
		StartCoroutine(DeathRoutine());
		}
 	}
	
IEnumerator DeathRoutine()
{
	SP.SetActive(false);
	TacoAngel1.SetActive(false);
	TacoAngel2.SetActive(false);
	HealthControl.lifeweak = true;
	contleft.collider.enabled = false;
	contright.collider.enabled = false;
	fire.SetActive(false);
	firefake.SetActive(true);
	fix.SetActive(true);
	anim.SetTrigger("depdead");
	timeuprestart2.IncreaseTime = false;
	gameObject.layer = 13;
	yield return new WaitForSeconds (3);
	Restart.SetActive(true);
	dead = false;
	combo.ComboX = 0;
	combo.X3Bool = true;
	combo.X6Bool = true;
	combo.X9Bool = true;
	Open.SetActive(false);
	Close.SetActive(false);
	Time.timeScale = 0;
	
}
	public void LoseLife()
	{
		if (DecLife)
		{
			HealthControl.LIVES -=1;
			DecLife = false;
		}
	}
}
