/*
 * Drives a soldier's Animator through a repeating four-step loop of chained coroutines: lie down,
 * fire lying, stand up, fire standing. Each step waits, sets its own bool true and the other three
 * false, and then starts the next step; the last step restarts the first.
 */
using UnityEngine;
using System.Collections;

public class animationsAI : MonoBehaviour {
	Animator Soldier ;




	// Use this for initialization
	void Start () {
 
		StartCoroutine ("WaitForLayDown");
	}
	
	// Update is called once per frame
	void Update () {


	}

	 IEnumerator WaitForLayDown()
	{
		// The first lying pose comes 12 s after Start; a full cycle then takes 12 + 3 + 10 + 3 =
		// 28 s.
		yield return new WaitForSeconds (12f);
		// The Animator is fetched again at each step, so this object must have one.
		Soldier = GetComponent<Animator> ();
		Soldier.SetBool ("laydown", true);
		Soldier.SetBool ("Firelaying", false);
		Soldier.SetBool ("StandingUp", false);
		Soldier.SetBool ("FireStanding", false);
		StartCoroutine ("WaitForLayFiring");
	}

	  IEnumerator WaitForLayFiring()
	{
		yield return new WaitForSeconds (3f);
		Soldier = GetComponent<Animator> ();
		Soldier.SetBool ("Firelaying", true);
		Soldier.SetBool ("laydown", false);
		Soldier.SetBool ("StandingUp", false);
		Soldier.SetBool ("FireStanding", false);
		StartCoroutine ("WaitForStandUp");
	}
	IEnumerator WaitForStandUp()
	{
		yield return new WaitForSeconds (10f);
		Soldier = GetComponent<Animator> ();
		Soldier.SetBool ("StandingUp", true);
		Soldier.SetBool ("laydown", false);
		Soldier.SetBool ("Firelaying", false);
		Soldier.SetBool ("FireStanding", false);
		StartCoroutine ("WaitForStandFiring");
	}

	  IEnumerator WaitForStandFiring()
	{
		yield return new WaitForSeconds (3f);
		Soldier = GetComponent<Animator> ();
		Soldier.SetBool ("FireStanding", true);
		Soldier.SetBool ("StandingUp", false);
		Soldier.SetBool ("laydown", false);
		Soldier.SetBool ("Firelaying", false);
		StartCoroutine ("WaitForLayDown");
	}

  

}
