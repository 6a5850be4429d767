using UnityEngine;
using System.Collections;

[System.Serializable]
public class combofun: MonoBehaviour {

	public GameObject X9ProPlatform;
	public GameObject x6Life;
	public GameObject X6ProPlatform;
	public GameObject X3ProPlatform;
	public static bool Ready;
	public static bool PbonusOnly;
	public static bool SPbonusOnly;
	public static bool LbonusOnly;
	public static bool x9Lbonus;
	public static bool x9Pbonus;
	public static bool x6Pbonus;
	public float Seconds = 1.3f;
	public static int Combo;
	Animator anim;
	bool pofsRunning, pofs2Running, pofs3Running, pofs4Running, pofs5Running, pofs6Running;
	public GameObject Multiplier0Object;
	public GameObject Multiplier3Object;
	public GameObject Multiplier6Object;
	public GameObject Multiplier9Object;
	public GameObject Close;
	public GameObject Open;
	public static int ComboX;
	public static bool X3Bool = true;
	public static bool X6Bool = true;
	public static bool X9Bool = true;
	
	public void Start()
	{
		Combo = 0;
		ComboX = 0;
		Ready = false;
		PbonusOnly = false;
		SPbonusOnly = false;
		LbonusOnly = false;
		x9Lbonus = false;
		x9Pbonus = false;
		x6Pbonus = false;
		X3Bool = true;
		X6Bool = true;
		X9Bool = true;
	}
	
	public void Update()
	{
		if (PbonusOnly && !pofsRunning)
		{
			StartCoroutine("Pofs");
		}
		if (LbonusOnly && !pofs2Running)
		{
			StartCoroutine("Pofs2");
		}
		if (SPbonusOnly && !pofs3Running)
		{
			StartCoroutine("Pofs3");
		}
		if (x9Lbonus && !pofs4Running)
		{
			StartCoroutine("Pofs4");
		}
		if (x9Pbonus && !pofs5Running)
		{
			StartCoroutine("Pofs5");
		}
		if (x6Pbonus && !pofs6Running)
		{
			StartCoroutine("Pofs6");
		}
		if (Ready)
		{
			Seconds = 1.3f;
			Combo++;
			Maky();
			Ready = false;
		}
		if (!Ready)
		{
			Seconds -= Time.deltaTime;
			if (!(Seconds >= 0.1f))
			{
				Combo = 0;
				Seconds = 0;
			}
		}
		if (ComboX == 0)
		{
			Multiplier0Object.SetActive(true);
			Multiplier3Object.SetActive(false);
			Multiplier6Object.SetActive(false);
			Multiplier9Object.SetActive(false);
		}
		if (ComboX == 3)
		{
			Multiplier0Object.SetActive(true);
			Multiplier3Object.SetActive(true);
			Multiplier6Object.SetActive(false);
			Multiplier9Object.SetActive(false);
		}
		if (ComboX == 6)
		{
			Multiplier0Object.SetActive(true);
			Multiplier3Object.SetActive(false);
			Multiplier6Object.SetActive(true);
			Multiplier9Object.SetActive(false);
		}
		if (ComboX == 9)
		{
			Multiplier3Object.SetActive(false);
			Multiplier6Object.SetActive(false);
			Multiplier9Object.SetActive(true);
		}
	}
	
	public void Maky()
	{
		var x = combofun.Combo;
		if (x == 2)
		{
			anim = (Animator) GetComponent("Animator");
			anim.SetTrigger("Combo2");
		}
		else if (x == 3)
		{
			anim = (Animator) GetComponent("Animator");
			anim.SetTrigger("Combo3");
			if (X3Bool)
			{
				ComboX = 3;
				X3Bool = false;
			}
			if (!X3Bool)
			{
				ComboX += 0;
			}
		}
		else if (x == 4)
		{
			anim = (Animator) GetComponent("Animator");
			anim.SetTrigger("Combo4");
		}
		else if (x == 5)
		{
			anim = (Animator) GetComponent("Animator");
			anim.SetTrigger("Combo5");
		}
		else if (x == 6)
		{
			anim = (Animator) GetComponent("Animator");
			anim.SetTrigger("Combo6");
			if (X6Bool)
			{
				ComboX = 6;
				X6Bool = false;
			}
			if (!X6Bool)
			{
				ComboX += 0;
			}
		}
		else if (x == 7)
		{
			anim = (Animator) GetComponent("Animator");
			anim.SetTrigger("Combo7");
		}
		else if (x == 8)
		{
			anim = (Animator) GetComponent("Animator");
			anim.SetTrigger("Combo8");
		}
		else if (x == 9)
		{
			anim = (Animator) GetComponent("Animator");
			anim.SetTrigger("Combo9");
			if (X9Bool)
			{
				ComboX = 9;
				X9Bool = false;
			}
			if (!X9Bool)
			{
				ComboX += 0;
			}
		}
		else if (x == 10)
		{
			anim = (Animator) GetComponent("Animator");
			anim.SetTrigger("Combo10");
		}
		else if (x == 11)
		{
			combofun.Combo = 10;
		}
	}
	
	public  IEnumerator Pofs()
	{
		pofsRunning = true;
		Combo = 0;
		ComboX = 0;
		yield return new WaitForSeconds(10);
		X3Bool = true;
		X6Bool = true;
		X9Bool = true;
		PbonusOnly = false;
		pofsRunning = false;
	}

	public  IEnumerator Pofs2()
	{
		pofs2Running = true;
		Combo = 0;
		ComboX = 0;
		yield return new WaitForSeconds(15);
		X3Bool = true;
		X6Bool = true;
		X9Bool = true;
		LbonusOnly = false;
		pofs2Running = false;
	}

	public  IEnumerator Pofs3()
	{
		pofs3Running = true;
		Combo = 0;
		ComboX = 0;
		yield return new WaitForSeconds(25);
		X3Bool = true;
		X6Bool = true;
		X9Bool = true;
		SPbonusOnly = false;
		pofs3Running = false;
	}

	public  IEnumerator Pofs4()
	{
		pofs4Running = true;
		Combo = 0;
		X3ProPlatform.collider.enabled = false;
		X3ProPlatform.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.45f);
		yield return new WaitForSeconds(15);
		X3ProPlatform.collider.enabled = true;
		X3ProPlatform.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
		X3Bool = false;
		X6Bool = true;
		X9Bool = true;
		x9Lbonus = false;
		pofs4Running = false;
	}

	public  IEnumerator Pofs5()
	{
		pofs5Running = true;
		Combo = 0;
		X6ProPlatform.collider.enabled = false;
		X6ProPlatform.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.45f);
		x6Life.collider.enabled = false;
		x6Life.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.45f);
		yield return new WaitForSeconds(10);
		X6ProPlatform.collider.enabled = true;
		X6ProPlatform.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
		x6Life.collider.enabled = true;
		x6Life.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
		X3Bool = false;
		X6Bool = false;
		X9Bool = true;
		x9Pbonus = false;
		pofs5Running = false;
	}

	public  IEnumerator Pofs6()
	{
		pofs6Running = true;
		Combo = 0;
		X3ProPlatform.collider.enabled = false;
		X3ProPlatform.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.45f);
		yield return new WaitForSeconds(10);
		X3ProPlatform.collider.enabled = true;
		X3ProPlatform.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
		X3Bool = false;
		X6Bool = true;
		X9Bool = true;
		x6Pbonus = false;
		pofs6Running = false;
	}
}
