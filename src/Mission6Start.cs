using UnityEngine;

public class Mission6Start : MonoBehaviour {

	public GameObject player;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter (Collider other)
	{
		// Same handover as Mission11Start without the soldier swap; it repeats on every entry.
		if (other.gameObject.tag == "Player") 
		{
			player.GetComponent<HeliRotation> ().enabled = true;
			player.GetComponent<CharterScript> ().enabled = false;
            player.GetComponent<BoxCollider>().enabled = true;
        }
	}
}
