using UnityEngine;

public class Mission6RotationChange2 : MonoBehaviour {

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
		if (other.gameObject.name == "Fighter") {
			Fighter.transform.rotation = Quaternion.Euler (20, 0,0);
			Fighter.GetComponent<CharterScript> ().speed = 30f;
		}
	}
}
