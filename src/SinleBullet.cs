using UnityEngine;

public class SinleBullet : MonoBehaviour {

    // Use this for initialization
    void Start () {
        
    }
	
	// Update is called once per frame
	void Update () {

        // Moves forward at 100 units per second and is removed about 3 s after spawning.
        transform.Translate(Vector3.forward * 100f * Time.deltaTime);
        Destroy(gameObject, 3);
    }
}
