/*
 * Trigger zone that turns vehicles as they arrive. When a collider named Tank1, Truck1 or Truck3
 * enters, the matching Tank, truck1 or truck2 object gets a fixed yaw of 270 or 90 degrees.
 */
using UnityEngine;

public class RotationChange2Mission20 : MonoBehaviour {

    public GameObject Tank,truck1,truck2;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    void OnTriggerEnter(Collider other)
    {

        if (other.gameObject.name == "Tank1")
        {
            
            Tank.transform.rotation = Quaternion.Euler(0, 270, 0);
        }

        if (other.gameObject.name =="Truck1")
        {
            truck1.transform.rotation = Quaternion.Euler(0, 90, 0);
        }
        if (other.gameObject.name == "Truck3")
        {
            truck2.transform.rotation = Quaternion.Euler(0, 90, 0);
        }
    }
}
