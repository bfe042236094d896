/*
 * Reacts to trigger entries by object name. One object starts a four-second countdown to the
 * mission-failed screen, and another halts the truck and both tanks. The failure path hides the
 * HUD objects before it shows MissionFail.
 */
using UnityEngine;
using System.Collections;

public class TruckEscape : MonoBehaviour {
	public GameObject MissionFail;
	public GameObject Tank1;
	public GameObject Tank2;
	public GameObject zoom;
	public GameObject stats;
	public GameObject back;
	public GameObject FireBut;
	public GameObject health;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.name == "Box008") {

			StartCoroutine ("WaitForDelay");

		}
		if (other.gameObject.name == "Truck_Army_Dranelio_Game") {
			
			// Stops the entering truck and both tanks by setting each one's CharterScript speed to
			// zero; each of them must have that component.
			other.gameObject.GetComponent<CharterScript>().speed=0f;
			Tank1.GetComponent<CharterScript>().speed=0f;
			Tank2.GetComponent<CharterScript>().speed=0f;
		}


	}

	IEnumerator WaitForDelay()
	{
		
		yield return new WaitForSeconds (4f);
		zoom.SetActive (false);
		stats.SetActive (false);
		back.SetActive (false);
		FireBut.SetActive (false);
		health.SetActive (false);
		MissionFail.SetActive (true);
	}
}
