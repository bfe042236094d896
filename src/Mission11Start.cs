/*
 * When a Player-tagged object enters, enables the assigned player's HeliRotation and BoxCollider,
 * disables its CharterScript, activates EnemySoldiers and deactivates AnimationSoldiers.
 */
using UnityEngine;

public class Mission11Start : MonoBehaviour {

	public GameObject player;

	public GameObject EnemySoldiers;

	public GameObject AnimationSoldiers;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter (Collider other)
	{
		// Only the tag of the entering object is checked, and the changes go to the player field,
		// not to other.
		if (other.gameObject.tag == "Player") 
		{
			player.GetComponent<HeliRotation> ().enabled = true;
			player.GetComponent<CharterScript> ().enabled = false;
            player.GetComponent<BoxCollider>().enabled = true;
            EnemySoldiers.SetActive(true);

            AnimationSoldiers.SetActive(false);
        }
        
    }
}
