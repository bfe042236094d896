using UnityEngine;

public class Mission9RotationJet : MonoBehaviour {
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
			fighter.transform.rotation = Quaternion.Euler (0, 0,0);
			fighter.GetComponent<CharterScript> ().speed = 25f;
		}	
	}
}
