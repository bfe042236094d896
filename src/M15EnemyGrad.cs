/*
 * Fires a missile every 8.5 seconds in an endless loop: FireAfterDelay waits 4.5 s and fires, then
 * WaitforDelay waits 4 s and starts it again.
 */
using UnityEngine;
using System.Collections;

public class M15EnemyGrad : MonoBehaviour {

	public GameObject Missile;

	public Transform MissileBarrel;

	bool fireRate;
	int fireTime;

	// Use this for initialization
	void Start () {
		StartCoroutine ("FireAfterDelay");
	}

	// Update is called once per frame
	public void Update () 
	{
	
	
	}

	IEnumerator FireAfterDelay ()
	{
		yield return new WaitForSeconds (4.5f);
		Instantiate (Missile, MissileBarrel.transform.position, MissileBarrel.transform.rotation);
		// Each coroutine starts the next by name, so the chain runs until the object is
		// deactivated or destroyed.
		StartCoroutine ("WaitforDelay");
	}
	IEnumerator WaitforDelay ()
	{
		yield return new WaitForSeconds(4f);
		StartCoroutine("FireAfterDelay");
	}
}
