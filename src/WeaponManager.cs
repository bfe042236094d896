/*
 * Swaps between a primary weapon and the rocket launcher and keeps each weapon's UI panel in step.
 * Update handles key 1 for the rifle pair only, while WeaponChanging picks the pair from the saved
 * SelectedWeapon value. Every swap sets change to false and starts WaitForDelay, which restores it
 * after half a second.
 */
using UnityEngine;
using System.Collections;

public class WeaponManager : MonoBehaviour {

	public GameObject AssaultRifle;
	public GameObject RocketLauncher;
	public GameObject ShotGun;
	public GameObject Crossbow;
	 /// <summary>
	 /// Gates the key toggle. While it is false, holding key 1 does nothing, so one press cannot
	 /// flip weapons on every frame.
	 /// </summary>
	 bool change ;
	/// <summary>
	/// Takes the value of PlayerRocket.Fire when the component is created; later changes to that
	/// static field do not reach this bool.
	/// </summary>
	public bool OtherClass = PlayerRocket.Fire;

	public GameObject RiflePanel;
	public GameObject RocketPanel;
	public GameObject ShotPanel;
	public GameObject CrossbowPanel;

	// Use this for initialization
	void Start () {
		change = true;
	}
	
	// Update is called once per frame
	void Update () {
		// GetKey returns true on every frame the key is held, so the change gate limits swaps to
		// one per 0.5 seconds.
		if (Input.GetKey(KeyCode.Alpha1) && change)
		{
			if( AssaultRifle.activeInHierarchy){
				AssaultRifle.SetActive (false);
				RocketLauncher.SetActive (true);
			
				change = false;
				RocketPanel.SetActive (true);
				RiflePanel.SetActive (false);
				StartCoroutine ("WaitForDelay");
			}else if (RocketLauncher.activeInHierarchy)
			{
				AssaultRifle.SetActive (true);
				RocketLauncher.SetActive (false);
				change = false;
				// Switching back to the primary weapon sets the static PlayerRocket.Fire to true.
				PlayerRocket.Fire = true;
				RiflePanel.SetActive (true);
				RocketPanel.SetActive (false);
				StartCoroutine ("WaitForDelay");
			}
		}
	
	}

	/// <summary>
	/// Does not check change, so calls made inside the 0.5 s window still swap. SelectedWeapon
	/// values 1, 2 and 3 pick the rifle, the shotgun or the crossbow. Any other value, including
	/// the default 0 that GetInt returns when the key is missing, does nothing.
	/// </summary>
	public void WeaponChanging()
	{
		if (PlayerPrefs.GetInt ("SelectedWeapon") == 1) {
			
			if (AssaultRifle.activeInHierarchy) {
				AssaultRifle.SetActive (false);
				RocketLauncher.SetActive (true);

				change = false;
				RocketPanel.SetActive (true);
				RiflePanel.SetActive (false);
				StartCoroutine ("WaitForDelay");
			} else if (RocketLauncher.activeInHierarchy) {
				AssaultRifle.SetActive (true);
				RocketLauncher.SetActive (false);
				change = false;
				PlayerRocket.Fire = true;
				RiflePanel.SetActive (true);
				RocketPanel.SetActive (false);

				StartCoroutine ("WaitForDelay");
			}
		}
		if (PlayerPrefs.GetInt ("SelectedWeapon") == 2) {

			if (ShotGun.activeInHierarchy) {
				ShotGun.SetActive (false);
				RocketLauncher.SetActive (true);

				change = false;
				RocketPanel.SetActive (true);
				ShotPanel.SetActive (false);
				StartCoroutine ("WaitForDelay");
			} else if (RocketLauncher.activeInHierarchy) {
				ShotGun.SetActive (true);
				RocketLauncher.SetActive (false);
				change = false;
				PlayerRocket.Fire = true;
				ShotPanel.SetActive (true);
				RocketPanel.SetActive (false);
				StartCoroutine ("WaitForDelay");
			}
		}

		if (PlayerPrefs.GetInt ("SelectedWeapon") == 3) {

			if (Crossbow.activeInHierarchy) {
				Crossbow.SetActive (false);
				RocketLauncher.SetActive (true);

				change = false;
				RocketPanel.SetActive (true);
				CrossbowPanel.SetActive (false);
				StartCoroutine ("WaitForDelay");
			} else if (RocketLauncher.activeInHierarchy) {
				Crossbow.SetActive (true);
				RocketLauncher.SetActive (false);
				change = false;
				PlayerRocket.Fire = true;
				CrossbowPanel.SetActive (true);
				RocketPanel.SetActive (false);
				 StartCoroutine ("WaitForDelay");
			}
		}
	}

	IEnumerator WaitForDelay()
	{
		yield return new WaitForSeconds (0.5f);
		change = true;

	}
}
