using UnityEngine;

public class BarrelActive : MonoBehaviour {

	public GameObject Barrel;
	// Use this for initialization
	void Start () {
	
	}

	// Update is called once per frame
	void Update () {
		// Val is always 1, so each frame sets the flag and shows the barrel.
		int val = 1;
		Fire.Barrel = (val == 1);
		if (val == 1) {
			Barrel.SetActive(true);		
		}
	}
}
