using UnityEngine;
using UnityEngine.UI;

public class HealthShow : MonoBehaviour {

	public Text Health;

	// Use this for initialization
	void Start () {
		Health = GetComponent<Text> ();
	}
	
	// Update is called once per frame
	void Update () 
	{
		print ("reducing time");
		Health.text = HeliHealth.Health.ToString("f0");
	}
}
