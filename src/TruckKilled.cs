using UnityEngine;
using UnityEngine.UI;

public class TruckKilled : MonoBehaviour {

	public Text Killed;
	// Use this for initialization
	void Start () {
		Killed = GetComponent<Text> ();
	}
	
	// Update is called once per frame
	void Update () {
		// Shows SoldiersPerMission.TruckGuns each frame, with no decimal places.
		Killed.text = SoldiersPerMission.TruckGuns.ToString("f0");
	}
}
