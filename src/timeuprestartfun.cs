/*
 * Runs a round timer and ball spawner. After a 4.2-second start delay, it fills the spawn table
 * and starts counting. It drops a random prefab from above whenever two or fewer Ball-tagged
 * objects remain, and each time the count passes 99 seconds it grants one Angel.Defense and
 * flashes a pulse.
 */
using UnityEngine;
using System.Collections;

public class timeuprestartfun : MonoBehaviour {
		public float Seconds;
		public GameObject PulseObject;
		public TextMesh Times;
		public static bool IncreaseTime;
		public static bool IncreaseTime2;
		
		/// <summary>
		/// Slot order follows the assignments in Start, with prefab3 first; Random.Range(0,15)
		/// picks slots 0 to 14.
		/// </summary>
		public GameObject[] SpawnPrefabs = new GameObject[15];
		public GameObject prefab3;
		public GameObject prefab;
		public GameObject prefab2;
		public GameObject prefab4;
		public GameObject prefab5;
		public GameObject prefab6;
		public GameObject prefab7;
		public GameObject prefab8;
		public GameObject prefab9;
		public GameObject prefab10;
		public GameObject prefab11;
		public GameObject prefab12;
		public GameObject prefab13;
		public GameObject prefab14;
		public GameObject prefab15;
		
		IEnumerator Start () {
			yield return new WaitForSeconds (4.2f);
			IncreaseTime = true;
			IncreaseTime2= true;
			SpawnPrefabs[0] = prefab3;
			SpawnPrefabs[1] = prefab;
			SpawnPrefabs[2] = prefab2;
			SpawnPrefabs[3] = prefab4;
			SpawnPrefabs[4] = prefab5;
			SpawnPrefabs[5] = prefab6;
			SpawnPrefabs[6] = prefab7;
			SpawnPrefabs[7] = prefab8;
			SpawnPrefabs[8] = prefab9;
			SpawnPrefabs[9] = prefab10;
			SpawnPrefabs[10] = prefab11;
			SpawnPrefabs[11] = prefab12;
			SpawnPrefabs[12] = prefab13;
			SpawnPrefabs[13] = prefab14;
			SpawnPrefabs[14] = prefab15;
	}
		void Update () {
			if (IncreaseTime) 
			Seconds += Time.deltaTime;
	
			// The text shows the count rounded to whole seconds.
			Times.text = Seconds.ToString("f0");
			// One spawn per frame while two or fewer balls exist. Integer Range gives an x from
			// -14 to 13, at height 12.
			if (GameObject.FindGameObjectsWithTag ("Ball").Length <= 2 && IncreaseTime2)
			{
				Vector3 pos = new Vector3(Random.Range(-14, 14), 12, 0);
	  			Instantiate(SpawnPrefabs[Random.Range(0,15)], pos, Quaternion.identity);
			}

			// Example: at 99.6 seconds the text already shows 100; then Defense rises by one and
			// the count restarts at 0.
			if (Seconds > 99) {
				Angel.Defense = Angel.Defense + 1;
				Seconds = 0;
			StartCoroutine (ShowPulseRoutine());
			}

		}
		IEnumerator ShowPulseRoutine()
		{
			PulseObject.SetActive (true);
			yield return new WaitForSeconds (0.8f);
			PulseObject.SetActive (false);
		}

}
