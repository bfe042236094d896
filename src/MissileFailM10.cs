using UnityEngine;

public class MissileFailM10 : MonoBehaviour {
	public GameObject MissionFail;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}
	void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.name=="AVMT300") {
			MissionFail.SetActive (true);
		}
	}
}
