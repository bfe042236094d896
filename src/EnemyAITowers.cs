/*
 * Cycles an Animator through four poses forever. After 10 s it squats, 2 s later it fires while
 * squatting, 13 s later it stands, and 2 s later it fires while standing, then the squat wait
 * starts again. Each coroutine starts the next, so only one wait runs at a time.
 */
using UnityEngine;
using System.Collections;

public class EnemyAITowers : MonoBehaviour {
	private Animator Soldier;
	// Use this for initialization
	void Start () {
		StartCoroutine ("WaitForLayDown");
	}
	
	// Update is called once per frame
	void Update () {
	}

	IEnumerator WaitForLayDown(){
		yield return new WaitForSeconds (10f);
		Soldier = GetComponent<Animator> ();
		// Each step sets exactly one of the four bools true and the rest false, so the Animator
		// gets a single requested state.
		Soldier.SetBool ("StandToSquat", true);
		Soldier.SetBool ("FiringSquat", false);
		Soldier.SetBool ("SquatToStand", false);
		Soldier.SetBool ("FiringStand", false);
		StartCoroutine ("WaitForLayFiring");

	}
	IEnumerator WaitForLayFiring(){
		yield return new WaitForSeconds (2f);
		Soldier = GetComponent<Animator> ();
		Soldier.SetBool ("FiringSquat", true);
		Soldier.SetBool ("StandToSquat", false);
		Soldier.SetBool ("SquatToStand", false);
		Soldier.SetBool ("FiringStand", false);
		StartCoroutine ("WaitForStandUp");
		
	}

	IEnumerator WaitForStandUp(){
		yield return new WaitForSeconds (13f);
		Soldier = GetComponent<Animator> ();
		Soldier.SetBool ("SquatToStand", true);
		Soldier.SetBool ("FiringSquat", false);
		Soldier.SetBool ("StandToSquat", false);
		Soldier.SetBool ("FiringStand", false);
		StartCoroutine ("WaitForStandFiring");

	}
	IEnumerator WaitForStandFiring(){
		yield return new WaitForSeconds (2f);
		Soldier = GetComponent<Animator> ();
		Soldier.SetBool ("FiringStand", true);
		Soldier.SetBool ("StandToSquat", false);
		Soldier.SetBool ("FiringSquat", false);
		Soldier.SetBool ("SquatToStand", false);
		// Restarting the first coroutine closes the loop. One full cycle takes 10 + 2 + 13 + 2 =
		// 27 seconds.
		StartCoroutine ("WaitForLayDown");
		
	}
}
