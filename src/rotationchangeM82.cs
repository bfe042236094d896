/*
 * When Fighter enters, turns all three fighters to a world yaw of 180 degrees, then disables this
 * box and enables OtherBox, so this box reacts only once until it is reactivated.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class rotationchangeM82 : MonoBehaviour {
	public GameObject Fighter;
	public GameObject Fighter2;
	public GameObject Fighter3;
	public GameObject ThisBox;
	public GameObject OtherBox;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter(Collider other)
		{
			if (other.gameObject.name == "Fighter")
			{
			// Euler(0,180,0) is a half turn about the world Y axis, and it is set absolutely
			// rather than added to the current rotation.
			Fighter.transform.rotation = Quaternion.Euler (0,180,0);
			Fighter2.transform.rotation = Quaternion.Euler (0,180,0);
			Fighter3.transform.rotation = Quaternion.Euler (0,180,0);
				ThisBox.SetActive (false);
				OtherBox.SetActive (true);
				
			}
		}
}
