using UnityEngine;
using UnityEngine.UI;

public class TotalFighters : MonoBehaviour {

	public Text TotalFighter;


	// Use this for initialization
	void Start () {
		TotalFighter = GetComponent<Text> ();
	}
	
	// Update is called once per frame
	void Update () {
		// Refreshed every frame; "f0" prints the count with no decimals, e.g. 3.
		TotalFighter.text = Gameplay.FighterJetToDestroy.ToString("f0");
	}
}
