/*
 * When the Player-tagged object enters, switches the player from CharterScript to HeliRotation
 * control, enables its box collider, and starts the ship's CharterScript.
 */
using UnityEngine;

public class mission8Start : MonoBehaviour {
	public GameObject player ;
	public GameObject LogisticShip;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag=="Player")
		{
			
			player.GetComponent<HeliRotation>().enabled=true;
			player.GetComponent<CharterScript>().enabled=false;
			player.GetComponent<BoxCollider>().enabled=true;
			LogisticShip.GetComponent<CharterScript>().enabled=true;
		}
	}
}
