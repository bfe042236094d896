using UnityEngine;

public class RifleBullets : MonoBehaviour {

    public GameObject rifleBullets;
    
    public Transform M16Barrel;
	// Use this for initialization
	void Start () {
	    
	}
	
	// Update is called once per frame
	void Update () {
        // Spawns one bullet every frame, so the fire rate follows the frame rate.
        Instantiate(rifleBullets, M16Barrel.position, M16Barrel.rotation);
	}
}
