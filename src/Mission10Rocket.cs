/*
 * Watches the static MissileHealth. At zero or below, it disables the rocket's CharterScript,
 * shows smoke and sets SoldiersPerMission.Missile to 1.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Mission10Rocket : MonoBehaviour {

	public GameObject Rocket, success, fail,particleSmoke,fire;
	public static float MissileHealth=70f;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		// A new coroutine starts every frame. Each one, 65 seconds later, sets the rocket speed to
		// 35 and enables the fire object.
		StartCoroutine ("WaitForDelay"); 
		if (MissileHealth <= 0) {
			Rocket.GetComponent<CharterScript> ().enabled = false;
			particleSmoke.SetActive (true);
			SoldiersPerMission.Missile = 1;
		}
	}
	IEnumerator WaitForDelay()
	{
		yield return new WaitForSeconds (65f);
		Rocket.GetComponent<CharterScript> ().speed = 35f;
		fire.SetActive (true);}
	IEnumerator SuccessDelay()
	{
		yield return new WaitForSeconds (4f);
		success.SetActive (true);
	}
	IEnumerator FailDelay()
	{
		yield return new WaitForSeconds (4f);
		fail.SetActive (true);
	}
}
