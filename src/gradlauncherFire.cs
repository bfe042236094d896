using UnityEngine;

public class gradlauncherFire : MonoBehaviour {
	public GameObject[] flames;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnTriggerEnter(Collider other)
	{
		// Only a spawned "Cylinder192(Clone)" lights every flame; an empty array does nothing.
		if (other.gameObject.name == "Cylinder192(Clone)")
		{

			foreach(GameObject f in flames)
			{

				f.SetActive(true);

			}


		}

	
	
}
}
