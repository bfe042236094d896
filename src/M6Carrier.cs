using UnityEngine;

public class M6Carrier : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter(Collider other)
	{
		// Jets are matched by exact object name; either one is disabled and hidden on entry.
		if(other.gameObject.name == "F35A")
		{
			other.gameObject.GetComponent<CharterScript> ().enabled = false;
			other.gameObject.SetActive (false);
		}
		if (other.gameObject.name == "F35B") 
		{
			other.gameObject.SetActive (false);
			other.gameObject.GetComponent<CharterScript> ().enabled = false;
		}
	}
}
