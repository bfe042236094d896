/*
 * When an object with the rocket clone's exact name enters this trigger, shows the fire, destroys
 * that projectile, hides the soldier, disables the gun's SoldierFire and this object's
 * CharterScript, and increments SoldiersPerMission.TruckGuns.
 */
using UnityEngine;

public class M13CarDestruction : MonoBehaviour {


	public GameObject fireParticle;

	public GameObject SoldierOnTruck;
    public GameObject GunOnTruck;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter(Collider other)
	{
		
		// The "(Clone)" suffix is the name Unity gives instantiated copies, so only spawned
		// rockets with that name match.
		if(other.gameObject.name=="rpg 7 bull 1(Clone)")
        {
            fireParticle.SetActive(true);
            Destroy(other.gameObject);
            SoldierOnTruck.SetActive(false);
            GunOnTruck.GetComponent<SoldierFire>().enabled = false;
            gameObject.GetComponent<CharterScript>().enabled = false;
            SoldiersPerMission.TruckGuns++;
            print(SoldiersPerMission.TruckGuns);
        }
    }
}
