using UnityEngine;

public class RunwayStop : MonoBehaviour {

    public GameObject FighterJet;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    /// <summary>
    /// Any collider entering disables the jet's CharterScript. There is no name or tag check.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        FighterJet.GetComponent<CharterScript>().enabled = false;

    }
}
