using UnityEngine;

public class SppedIncreaseM9 : MonoBehaviour {

	public GameObject FighterJet;
	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {

	}

	/// <summary>
	/// Only an object named exactly "Fighter" sets the jet's speed to 25.
	/// </summary>
	void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.name == "Fighter") {
			FighterJet.GetComponent<CharterScript> ().speed = 25f;
		}
	}
}
