/*
 * Trigger zone that turns vehicles as they arrive. When a collider named Tank2, Truck2 or Truck4
 * enters, the matching Tank, truck1 or truck2 object gets a fixed yaw of 270 or 90 degrees.
 */
using UnityEngine;

public class RotationChangeMission20 : MonoBehaviour {

    public GameObject Tank, truck1, truck2;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    void OnTriggerEnter(Collider other)
    {

        if (other.gameObject.name == "Tank2")
        {

            Tank.transform.rotation = Quaternion.Euler(0, 270, 0);
        }

        if (other.gameObject.name == "Truck2")
        {
            truck1.transform.rotation = Quaternion.Euler(0, 90, 0);
        }

        if (other.gameObject.name == "Truck4")
        {
            truck2.transform.rotation = Quaternion.Euler(0, 90, 0);
        }
    }
}
