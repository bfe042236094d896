/*
 * Instantiates the missile at the barrel every ten seconds without end, with the first shot ten
 * seconds after Start.
 */
using UnityEngine;
using System.Collections;

public class MissileShip : MonoBehaviour {

    public GameObject Missile;

    public Transform MissileBarrel;

    bool fireRate;
	// Use this for initialization
	void Start () {
        StartCoroutine("FireAfterDelay");
	}

    // Update is called once per frame
    public void Update () 
    {
	
	}

    IEnumerator FireAfterDelay ()
    {
        yield return new WaitForSeconds(10f);
        Instantiate(Missile, MissileBarrel.transform.position, MissileBarrel.transform.rotation);
        // Each pass starts a fresh coroutine by name, and deactivating the object ends the chain.
        StartCoroutine("FireAfterDelay");
    }
}
