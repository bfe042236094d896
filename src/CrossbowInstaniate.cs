/*
 * Spawns a crossbow bolt at a spawn point while Left Shift is held, at most once every 1.5
 * seconds.
 */
using UnityEngine;
using System.Collections;

public class CrossbowInstaniate : MonoBehaviour {
	public GameObject Crossbow;
	public Transform CrossInstaniate;
	bool FireRate;

	// Use this for initialization
	void Start () {
		FireRate = true;
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetKey (KeyCode.LeftShift)&&FireRate) {
			Instantiate (Crossbow, CrossInstaniate.position, CrossInstaniate.rotation);
			// Clearing the flag blocks further shots until WaitforDelay sets it again.
			FireRate=false;
			StartCoroutine("WaitforDelay");
		}
	
	}
	IEnumerator WaitforDelay(){
		yield return new WaitForSeconds(1.5f);
		FireRate = true;
	}
}
