using UnityEngine;

/// <summary>
/// Moves its object along its own forward axis at speed units a second while enabled.
/// </summary>
public class CharterScript : MonoBehaviour {

	public float speed;

	// Update is called once per frame
	void Update () {
		transform.Translate (Vector3.forward * speed * Time.deltaTime);
	}
}
