using UnityEngine;

public class Forward : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        transform.Translate(Vector3.right * 85 * Time.deltaTime);
        Destroy(this.gameObject, 2.1f);
    }
}
