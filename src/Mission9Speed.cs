using UnityEngine;

public class Mission9Speed : MonoBehaviour {
	public GameObject fighter;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}
	void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.name=="Fighter") {
			fighter.GetComponent<CharterScript> ().speed = 55f;
		}	
	}
}
