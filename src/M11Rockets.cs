/*
 * Fires the missile from the barrel's position and rotation after each five-second wait, then
 * deactivates the object.
 */
using UnityEngine;
using System.Collections;

public class M11Rockets : MonoBehaviour {

	public GameObject Missile;

	public Transform MissileBarrel;

	bool fireRate;
	int fireTime;

	// Use this for initialization
	void Start () {
		fireTime = 0;
		StartCoroutine ("FireAfterDelay");
	}

	// Update is called once per frame
	public void Update () 
	{
	
	
	}

	IEnumerator FireAfterDelay ()
	{
		// Trace: at fireTime 0 and then 1 a missile fires after 5 s, so two go out by 10 s, and
		// the third call deactivates the object at once.
		if (fireTime <=1) 
		{
		yield return new WaitForSeconds (5f);
		Instantiate (Missile, MissileBarrel.transform.position, MissileBarrel.transform.rotation);
		fireTime++;
		StartCoroutine ("FireAfterDelay");	
		}
		else
			gameObject.SetActive (false);
	}
}
