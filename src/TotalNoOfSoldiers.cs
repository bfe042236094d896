using UnityEngine;
using UnityEngine.UI;

public class TotalNoOfSoldiers : MonoBehaviour {

	public Text TotalSoldiers;


	// Use this for initialization
	void Start () {
		TotalSoldiers = GetComponent<Text> ();
	}
	
	// Update is called once per frame
	void Update () {
		// Refreshed every frame; "f0" prints the count with no decimals, e.g. 12.
		TotalSoldiers.text = Gameplay.SoldiersToKill.ToString("f0");
	}
}
