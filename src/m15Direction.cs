using UnityEngine;

public class m15Direction : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		// Moves 75 units per second along local forward, frame-rate independent.
		transform.Translate (Vector3.forward * 75f * Time.deltaTime);

		gameObject.GetComponent<Rigidbody> ().useGravity = true;

		Destroy (gameObject, 5f);
	}
}
