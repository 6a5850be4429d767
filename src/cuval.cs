/*
 * Start and Update are both empty, so attaching this component adds no behaviour.
 */
using UnityEngine;

public class cuval : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	}
	
}
