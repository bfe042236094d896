using UnityEngine;

public class JetStop : MonoBehaviour {
	public GameObject Fighter;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}
	void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.name=="Fighter") 
		{
			Fighter.GetComponent<CharterScript> ().enabled = false;
		}
	}
}
