/*
 * When an object named Fighter enters, waits four seconds, then hides the zoom, stats, back, fire
 * and health objects and shows MissionFail.
 */
using UnityEngine;
using System.Collections;


public class mission9Fail : MonoBehaviour {
	public GameObject MissionFail;
	public GameObject FireBut;
	public GameObject stats;
	public GameObject back;
	public GameObject zoom;
	public GameObject health;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
		
			void OnTriggerEnter(Collider other)
		{
			if (other.gameObject.name == "Fighter")
			{
				
				
				// Each entry starts its own delayed run; a repeat run only reapplies the same
				// active states.
				StartCoroutine ("WaitForDelay");
				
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
