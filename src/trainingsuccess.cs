/*
 * When the named projectile clone enters, waits four seconds, deactivates every object in Off,
 * then shows SuccessDialouge; if Off is empty, only the dialogue is shown.
 */
using UnityEngine;
using System.Collections;

public class trainingsuccess : MonoBehaviour {
	public GameObject SuccessDialouge;
	public GameObject[] Off;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.name == "rpg 7 bull 1(Clone)")
		{


			StartCoroutine ("WaitForDelay");
		}

	}

	IEnumerator WaitForDelay()
	{
		yield return new WaitForSeconds (4f);
		foreach(GameObject G in Off)
		{
			G.SetActive(false);
		}
		SuccessDialouge.SetActive (true);
	}
}
