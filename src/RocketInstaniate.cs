/*
 * Fires a Rocket from RocketBarrel's position and rotation every 3.5 seconds for as long as the
 * object lives. Each coroutine run waits, spawns one rocket and then starts itself again.
 */
using UnityEngine;
using System.Collections;

public class RocketInstaniate : MonoBehaviour {

    public GameObject Rocket;
    public Transform RocketBarrel;
    // Use this for initialization
    void Start () {
        StartCoroutine("FireAfterDelay");
    }
	
	// Update is called once per frame
	public void Update ()
    {
	   
	}

    IEnumerator FireAfterDelay()
    {

     
       
            yield return new WaitForSeconds(3.5f);
            Instantiate(Rocket, RocketBarrel.transform.position, RocketBarrel.transform.rotation);
            StartCoroutine("FireAfterDelay");
       
    }
}
