using UnityEngine;

public class SamePosition : MonoBehaviour {
    public GameObject ShadowSoldier;
    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

        // Copies only position, every frame. The shadow's rotation is left as it is.
        ShadowSoldier.transform.position = gameObject.transform.position;
	}
}
