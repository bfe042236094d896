using UnityEngine;

public class FiringForward : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        transform.Translate(Vector3.forward * 250 * Time.deltaTime);
        Destroy(this.gameObject, 2.3f);
    }
}
