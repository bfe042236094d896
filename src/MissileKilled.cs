using UnityEngine;
using UnityEngine.UI;

public class MissileKilled : MonoBehaviour {

	public Text Killed;

	// Use this for initialization
	void Start () {
		Killed = GetComponent<Text> ();
	}

	// Update is called once per frame
	void Update () 
	{
		Killed.text = SoldiersPerMission.Missile.ToString("f0");
	}
}
