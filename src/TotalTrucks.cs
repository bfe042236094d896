using UnityEngine;
using UnityEngine.UI;

public class TotalTrucks : MonoBehaviour {

	public Text TotalTruckGuns;
	// Use this for initialization
	void Start () {
		TotalTruckGuns = GetComponent<Text> ();
	}
	
	// Update is called once per frame
	void Update () {
		// Refreshed every frame; "f0" prints the count with no decimals, e.g. 4.
		TotalTruckGuns.text = Gameplay.TrucksToDestroy.ToString("f0");
	}
}
