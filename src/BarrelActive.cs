using UnityEngine;

public class BarrelActive : MonoBehaviour {

	public GameObject Barrel;
	// Use this for initialization
	void Start () {
	
	}

	// Update is called once per frame
	void Update () {
		Fire.Barrel = true;
		Barrel.SetActive(true);
	}
}
