using UnityEngine;

public class PlayerFireRocket : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Flies 85 units per second along its local right axis.
		transform.Translate (Vector3.right * 85f * Time.deltaTime);
		Destroy (gameObject, 4.1f);
	}
}
