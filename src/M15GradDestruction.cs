/*
 * Counts hits from the rocket clone and, on the third, shows fire, destroys that projectile, hides
 * the gun and increments SoldiersPerMission.TruckGuns.
 */
using UnityEngine;

public class M15GradDestruction : MonoBehaviour {


	public GameObject fireParticle;

	public GameObject GunOnTruck;

	private int Hit;

	// Use this for initialization
	void Start () {

		Hit = 0;
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter(Collider other)
	{
		
		// Earlier matching hits are only counted, and their projectiles are left alone.
		if(other.gameObject.name == "rpg 7 bull 1(Clone)")
		{
			Hit++;
		}

		// The test is for exactly 3, so hits after the third trigger nothing here.
		if(Hit == 3 && other.gameObject.name == "rpg 7 bull 1(Clone)")
		{
			fireParticle.SetActive(true);
			Destroy(other.gameObject);
			GunOnTruck.SetActive(false);
			SoldiersPerMission.TruckGuns++;
		}
	}
}
