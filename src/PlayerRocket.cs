/*
 * Launches rockets from RocketLauchPosition, either while LeftShift is held or through
 * RocketFiring, with a three-second cooldown and at most Gameplay.RocketsAllowed shots per
 * instance. Fire and RocketCount are static and shared by all instances; Start resets both, and
 * WaitForDelay sets Fire again after each shot.
 */
using UnityEngine;
using System.Collections;

public class PlayerRocket : MonoBehaviour {

	public GameObject Rocket;

	public Transform RocketLauchPosition;
	
	public static bool Fire;

	public GameObject RocketAnim;

	private int RocketsFired;

	public static int RocketCount;

	void Start () {
		Fire = true;
		RocketsFired = 0;
		// RocketCount only shows how many rockets are left; RocketsFired enforces the cap.
		RocketCount = Gameplay.RocketsAllowed;
	}
	
	// Update is called once per frame
	void Update () {
		// The key fires like RocketFiring, within the allowance.
		if(Input.GetKey(KeyCode.LeftShift) && Fire == true && RocketsFired < Gameplay.RocketsAllowed)
		{
			RocketAnim.GetComponent<Animation>().Play();
			RocketsFired ++;
			RocketCount--;
			Instantiate(Rocket , RocketLauchPosition.position , RocketLauchPosition.rotation );
			// Cleared before the coroutine starts, so neither path can fire again until
			// WaitForDelay runs.
			Fire = false;
			StartCoroutine("WaitForDelay");
		}
	}

	public void RocketFiring()
	{
		if(Fire == true && RocketsFired < Gameplay.RocketsAllowed)
		{
			RocketAnim.GetComponent<Animation>().Play();
			RocketsFired ++;
			RocketCount--;
			Instantiate(Rocket , RocketLauchPosition.position , RocketLauchPosition.rotation );
			Fire = false;
			StartCoroutine("WaitForDelay");
		}
	}

	IEnumerator WaitForDelay ()
	{
		// Example: holding LeftShift with two allowed fires at 0 s and 3 s, and the third check
		// fails on RocketsFired.
		yield return new WaitForSeconds (3f);
		Fire = true;
	}
}
