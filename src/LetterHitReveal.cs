/*
 * Enables a letter's GUI texture when the matching letter object hits this one. Names are compared
 * with the (Clone) suffix Unity gives to instantiated objects, so only spawned copies count, and a
 * repeat hit simply enables the texture again.
 */
using UnityEngine;

public class LetterHitReveal : MonoBehaviour {

public GameObject LetterT;
public GameObject LetterE;
public GameObject LetterL;
public GameObject Lmor;
public GameObject LetterA;

void OnCollisionEnter (Collision col)
	{
  		if (col.gameObject.name == "Tella - T(Clone)") 
   			{
     				LetterT.guiTexture.enabled = true;
   			}
  		if (col.gameObject.name == "Tella - E(Clone)") 
   			{
     				LetterE.guiTexture.enabled = true;
   			}
  		if (col.gameObject.name == "Tella - L(Clone)") 
   			{
     				LetterL.guiTexture.enabled = true;
   			}
		if (col.gameObject.name == "Tella - L mor(Clone)") 
   			{
     				Lmor.guiTexture.enabled = true;
   			}
  		if (col.gameObject.name == "Tella - A(Clone)") 
   			{
     				LetterA.guiTexture.enabled = true;
   			}
	}
}
