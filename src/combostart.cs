using UnityEngine;
using System.Collections;

public class combostart : MonoBehaviour {
public GameObject x9Pro;
public GameObject x6Life;
public GameObject x6Pro;
public GameObject x3Pro;
[System.NonSerialized]
public static bool Ready=false;
[System.NonSerialized]
public static bool PbonusOnly=false;
[System.NonSerialized]
public static bool SPbonusOnly=false;
[System.NonSerialized]
public static bool LbonusOnly=false;
[System.NonSerialized]
public static bool x9Lbonus=false;
[System.NonSerialized]
public static bool x9Pbonus=false;
[System.NonSerialized]
public static bool x6Pbonus=false;



public float Seconds = 1.5f;
[System.NonSerialized]
public static int Combo=0;

private Animator anim;
private bool pofsRunning, pofs2Running, pofs3Running, pofs4Running, pofs5Running, pofs6Running;


public GameObject x3;
public GameObject x6;
public GameObject x9;
public GameObject Close;
public GameObject Open;



[System.NonSerialized]
public static int ComboX = 0;
[System.NonSerialized]
public static bool X3Bool = true;
[System.NonSerialized]
public static bool X6Bool = true;
[System.NonSerialized]
public static bool X9Bool = true;


void Start (){
	
	    PbonusOnly = false;
		SPbonusOnly = false;
		LbonusOnly = false;
		
		x9Lbonus = false;
		x9Pbonus = false;
		
		x6Pbonus = false;
}

void Update () {
	
	   if (PbonusOnly && !pofsRunning) StartCoroutine( Pofs()  );
	   if (LbonusOnly && !pofs2Running) StartCoroutine( Pofs2() );
	   if (SPbonusOnly && !pofs3Running) StartCoroutine( Pofs3() );
	
	   if (x9Lbonus && !pofs4Running) StartCoroutine( Pofs4() );
	   if (x9Pbonus && !pofs5Running) StartCoroutine( Pofs5() );
	   
	   if (x6Pbonus && !pofs6Running) StartCoroutine( Pofs6() );
	
	   if (Ready) { Seconds=1.5f; Combo++; Ready = false; 
		   
		                 
						 Maky();
						 
	   
	                    }
	   if (!Ready){
	   Seconds -= Time.deltaTime;
	   if (!(Seconds>=0.1f)){ Combo=0; 
		                      
					          Seconds=0;			   }
		   }
	   
	   
	   if (ComboX == 0)
	   {
	   
	   
	   Close.SetActive(false);
	   x3.SetActive(false);
	   x6.SetActive(false);
	   x9.SetActive(false);
	   }
	   if (ComboX == 3){
	   Close.SetActive(true);
	   x3.SetActive(true);
	   x6.SetActive(false);
	   x9.SetActive(false);
	   }
	   if (ComboX == 6){
	   
	   Close.SetActive(true);
	   x3.SetActive(false);
	   x6.SetActive(true);
	   x9.SetActive(false);
	   }
	   if (ComboX == 9){
	   
	   Close.SetActive(true);
	   x3.SetActive(false);
	   x6.SetActive(false);
	   x9.SetActive(true);
	   }
	   

    
}

public void Maky() {
switch ( Combo )
    {
        case 2:
		anim = GetComponent("Animator") as Animator;
		anim.SetTrigger("Combo2");
        break;
        case 3:
		anim = GetComponent("Animator") as Animator;
		anim.SetTrigger("Combo3");
		
		 if (X3Bool ){  ComboX = ComboX + 3; X3Bool = false; }
		 if (X3Bool == false ){ ComboX = ComboX + 0;  }
		 
        break;
        case 4:
		anim = GetComponent("Animator") as Animator;
		anim.SetTrigger("Combo4");
        break;
        case 5:
		anim = GetComponent("Animator") as Animator;
		anim.SetTrigger("Combo5");
        break;
        case 6:
		anim = GetComponent("Animator") as Animator;
		anim.SetTrigger("Combo6");
		
		
		 if (X6Bool ){  ComboX = ComboX + 3; X6Bool = false; }
		 if (X6Bool == false ){ ComboX = ComboX + 0;  }
		
        break;
        case 7:
		anim = GetComponent("Animator") as Animator;
		anim.SetTrigger("Combo7");
        break;
        case 8:
		anim = GetComponent("Animator") as Animator;
		anim.SetTrigger("Combo8");
        break;
        case 9:
		anim = GetComponent("Animator") as Animator;
		anim.SetTrigger("Combo9");
		
		   if (X9Bool ){  ComboX = ComboX + 3; X9Bool = false; }
		   if (X9Bool == false ){ ComboX = ComboX + 0;  }
		
        break;
        case 10:
		anim = GetComponent("Animator") as Animator;
		anim.SetTrigger("Combo10");
        break;
        
        case 11:
		Combo=10;
        break;
    }	

}




IEnumerator Pofs () {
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

IEnumerator Pofs2 () {
	pofs2Running = true;
	Combo = 0;
	ComboX = 0;
	
		
	yield return new WaitForSeconds(15);
	
	
	 X3Bool = false;
	 X6Bool = true;
	 X9Bool = true;
	LbonusOnly = false;
	pofs2Running = false;
}

IEnumerator Pofs3 () {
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

// X9 COMBO 3 BONUS KONTROLU

	IEnumerator Pofs4 () {
	pofs4Running = true;
	Combo = 0;
	
	
	  x3Pro.collider.enabled = false;
	  x3Pro.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.45f);
	
		
	yield return new WaitForSeconds(15);
	
	
 	 x3Pro.collider.enabled = true;
	 x3Pro.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
	 X3Bool = false;
	 X6Bool = true;
	 X9Bool = true;
	x9Lbonus = false;
	pofs4Running = false;
}

// X9 COMBO 6 BONUS KONTROLU


	IEnumerator Pofs5 () {
	pofs5Running = true;
	Combo = 0;
	
	
	  x6Pro.collider.enabled = false;
	  x6Pro.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.45f);
	  
	  x6Life.collider.enabled = false;
	  x6Life.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.45f);
	
		
	yield return new WaitForSeconds(10);
	
	
 	 x6Pro.collider.enabled = true;
	 x6Pro.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
	 
	  x6Life.collider.enabled = true;
	  x6Life.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
	
	 X3Bool = false;
	 X6Bool = false;
	 X9Bool = true;
	x9Pbonus = false;
	pofs5Running = false;
}


//X6 COMBO 3 BONUS KONTROLU

	IEnumerator Pofs6 () {
	pofs6Running = true;
	Combo = 0;
	
	
	  x3Pro.collider.enabled = false;
	  x3Pro.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.45f);
	
		
	yield return new WaitForSeconds(10);
	
	
 	 x3Pro.collider.enabled = true;
	 x3Pro.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
	 X3Bool = false;
	 X6Bool = true;
	 X9Bool = true;
	x6Pbonus = false;
	pofs6Running = false;
}



}
