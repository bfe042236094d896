using UnityEngine;

public class mission6Carrier : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// The handler is empty, so entering this collider has no effect.
	/// </summary>
	void OnTriggerEnter(Collider other)
	{

			
	}

	
}
