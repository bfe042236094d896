using UnityEngine;

public class M11MissileDirection : MonoBehaviour {

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Moves 70 units per second along its own forward axis.
		transform.Translate (Vector3.forward * 70f * Time.deltaTime);
		gameObject.GetComponent<Rigidbody> ().useGravity = true;
		Destroy (gameObject, 5f);
	
	
	}
}
