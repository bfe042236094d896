using UnityEngine;

public class FireCloneDestroy : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.name == "Fire(Clone)")
        {
            Destroy(other.gameObject);
        }
        if (other.gameObject.name == "FireSingle(Clone)")
        {
            Destroy(other.gameObject);
        }
    }
}
