using UnityEngine;

public class BombBlast : MonoBehaviour {
	public GameObject Blast;
	// Use this for initialization
	void Start () {
	
	}

	// Update is called once per frame
	void Update () {
	
	}


	void OnTriggerEnter(Collider Other)
	{
		// Only a collider object named exactly "Pickup" sets off the blast.
		if (Other.gameObject.name == "Pickup") {
			Blast.SetActive(true);
			gameObject.GetComponent<CharterScript>().enabled=false;
			
		}
	}
}
