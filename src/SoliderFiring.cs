/*
 * Fires the Fire prefab from MachineGunBarrel's position and rotation every 2 seconds for as long
 * as the object lives. Each coroutine run waits, spawns one shot and then starts itself again.
 */
using UnityEngine;
using System.Collections;

public class SoliderFiring : MonoBehaviour {

    public GameObject Fire;
    public Transform MachineGunBarrel;

	// Use this for initialization
	void Start ()
    {
        StartCoroutine("FireAfterDelay");
    }

    // Update is called once per frame
    public void Update ()
    {

	}

    IEnumerator FireAfterDelay()
    {

     
       
            yield return new WaitForSeconds(2f);
            Instantiate(Fire, MachineGunBarrel.transform.position, MachineGunBarrel.transform.rotation);
            StartCoroutine("FireAfterDelay");
        
    }
}
