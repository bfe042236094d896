using UnityEngine;

public class missileFiring : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
		// Climbs 200 units per second along local up, independent of frame rate.
		transform.Translate (Vector3.up * 200f * Time.deltaTime);
		
		gameObject.GetComponent<Rigidbody> ().useGravity = true;
		
		Destroy (gameObject, 6f);
	}
}
