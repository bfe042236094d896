/*
 * When a rocket projectile enters this trigger, the boat gun shows its fire, destroys the
 * projectile, hides its four rockets and adds one to the shared SoldiersPerMission.Missile count.
 */
using UnityEngine;

public class BoatGunDestruction : MonoBehaviour {
	public GameObject Fire;
	public GameObject Rocket1;
	public GameObject Rocket2;
	public GameObject Rocket3;
	public GameObject Rocket4;


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter(Collider other)
	{
		// Matches by exact instance name, so only instantiated clones of that prefab count.
		if (other.gameObject.name == "rpg 7 bull 2(Clone)") {

			Fire.SetActive(true);
			Destroy(other.gameObject);
			Rocket1.SetActive(false);
			Rocket2.SetActive(false);
			Rocket3.SetActive(false);
			Rocket4.SetActive(false);
			SoldiersPerMission.Missile+=1;
		}
		
		
	}
}
