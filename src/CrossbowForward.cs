using UnityEngine;

public class CrossbowForward : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// At 280 units a second the bolt covers about 700 before removal.
		transform.Translate (Vector3.forward * 280 * Time.deltaTime);
		Destroy (gameObject, 2.5f);
	}
}
