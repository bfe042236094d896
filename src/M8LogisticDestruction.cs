/*
 * When an object named as the second rocket clone enters the trigger, shows fire and smoke,
 * destroys the projectile, disables this BoxCollider and increments SoldiersPerMission.FighterJet.
 */
using UnityEngine;

public class M8LogisticDestruction : MonoBehaviour {

	public GameObject fireParticle;

	public GameObject SmokeParticle;

	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter(Collider other)
	{
		
		if(other.gameObject.name=="rpg 7 bull 2(Clone)")
		{
			fireParticle.SetActive(true);
			SmokeParticle.SetActive(true);
			Destroy(other.gameObject);
			// If this BoxCollider is the trigger, turning it off stops later rockets from counting
			// again.
			gameObject.GetComponent<BoxCollider>().enabled = false;
			SoldiersPerMission.FighterJet++;
		}
	}
}
