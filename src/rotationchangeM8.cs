/*
 * When Fighter enters, sets all three fighters to the world rotation (0,0,0), then disables this
 * box and enables OtherBox, so this box reacts only once until it is reactivated.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class rotationchangeM8 : MonoBehaviour {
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
				// Sets an absolute rotation, which replaces the previous heading rather than
				// adding to it.
				Fighter.transform.rotation = Quaternion.Euler (0,0,0);
				Fighter2.transform.rotation = Quaternion.Euler (0,0,0);
				Fighter3.transform.rotation = Quaternion.Euler (0,0,0);
				ThisBox.SetActive (false);
				OtherBox.SetActive (true);

			}
		}
}
