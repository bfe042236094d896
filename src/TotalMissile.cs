using UnityEngine;
using UnityEngine.UI;

public class TotalMissile : MonoBehaviour {

	public Text TotalMiss;


	// Use this for initialization
	void Start () {
		TotalMiss = GetComponent<Text> ();
	}
	
	// Update is called once per frame
	void Update () {
		// Refreshed every frame; "f0" prints the count with no decimals, e.g. 2.
		TotalMiss.text = Gameplay.MissileToDestroy.ToString("f0");
	}
}
