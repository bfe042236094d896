/*
 * Loops a soldier through five timed animation states using chained coroutines: reload,
 * stand-to-squat, squat firing, squat-to-stand, and walking. Each step sets its own Animator bool
 * true and the other four false. CharterScript stays disabled for the first four steps and is
 * enabled only during walking, so the soldier moves only in that phase.
 */
using UnityEngine;
using System.Collections;

public class walkingSquatEnemyAI : MonoBehaviour {
	Animator Soldier ;	
	// Use this for initialization
	void Start () {

		StartCoroutine ("WaitForRelaod");
	}
	
	// Update is called once per frame
	void Update () {

	}
	IEnumerator WaitForRelaod()
	{
		// The first reload starts 12 s after Start; the full loop takes 12 + 4 + 2 + 8 + 2 = 28 s,
		// and walking fills the 12 s before each reload.
		yield return new WaitForSeconds (12f);
		Soldier = GetComponent<Animator> ();
		Soldier.SetBool ("Reload", true);
		Soldier.SetBool ("StandTSquat", false);
		Soldier.SetBool ("FireSquat", false);
		Soldier.SetBool ("SquatTStand", false);
		Soldier.SetBool ("Walking", false);
		// This object must have a CharterScript; disabling it stops movement while the soldier
		// reloads.
		gameObject.GetComponent<CharterScript> ().enabled = false;
		StartCoroutine ("WaitForStandingToSquat");

    }
	IEnumerator WaitForStandingToSquat()

	{
		yield return new WaitForSeconds (4f);
		Soldier = GetComponent<Animator> ();
		Soldier.SetBool ("StandTSquat", true);
		Soldier.SetBool ("Reload", false);
		Soldier.SetBool ("FireSquat", false);
		Soldier.SetBool ("SquatTStand", false);
		Soldier.SetBool ("Walking", false);
		gameObject.GetComponent<CharterScript> ().enabled = false;

		StartCoroutine ("WaitForSquatFiring");

	}

	IEnumerator WaitForSquatFiring()

	{
		yield return new WaitForSeconds (2f);
		Soldier = GetComponent<Animator> ();
		Soldier.SetBool ("FireSquat", true);
		Soldier.SetBool ("StandTSquat", false);
		Soldier.SetBool ("Reload", false);
		Soldier.SetBool ("SquatTStand", false);
		Soldier.SetBool ("Walking", false);
		gameObject.GetComponent<CharterScript> ().enabled = false;

		StartCoroutine ("WaitForSquatToStand");
	}

	IEnumerator WaitForSquatToStand()

	{
		yield return new WaitForSeconds (8f);
		Soldier = GetComponent<Animator> ();
		Soldier.SetBool ("SquatTStand", true);
		Soldier.SetBool ("FireSquat", false);
		Soldier.SetBool ("StandTSquat", false);
		Soldier.SetBool ("Reload", false);
		Soldier.SetBool ("Walking", false);
		gameObject.GetComponent<CharterScript> ().enabled = false;

		StartCoroutine ("WaitForWalkingFire");
	}

	IEnumerator WaitForWalkingFire()

	{
		yield return new WaitForSeconds (2f);
		Soldier = GetComponent<Animator> ();
		Soldier.SetBool ("Walking", true);
		Soldier.SetBool ("SquatTStand", false);
		Soldier.SetBool ("FireSquat", false);
		Soldier.SetBool ("StandTSquat", false);
		Soldier.SetBool ("Reload", false);
		gameObject.GetComponent<CharterScript> ().enabled = true;

		// Restarts the loop. No step ends it, so it keeps running until the GameObject is
		// deactivated or destroyed.
		StartCoroutine ("WaitForRelaod");
	}
}
