using UnityEngine;

public class PlayerFireRocket510 : MonoBehaviour {

	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {
		// 685 units per second covers about 2800 units in its 4.1 s life.
		transform.Translate (Vector3.right * 685f * Time.deltaTime);
		Destroy (gameObject, 4.1f);
	}
}
