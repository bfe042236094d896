using UnityEngine;

public class Mission9SpeedandRotation : MonoBehaviour {
	public GameObject FighterJet;
	// Use this for initialization
	void Start () 
	{

	}
	
	// Update is called once per frame
	void Update () 
	{

	}
	void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.name=="Fighter") 
		{
			FighterJet.transform.rotation = Quaternion.Euler( 0,0,0);
			FighterJet.GetComponent<CharterScript> ().speed = 10f;
		}
	}
}
