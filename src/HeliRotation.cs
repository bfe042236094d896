using UnityEngine;

public class HeliRotation : MonoBehaviour {

	public GameObject CapsulePivot;
	public float HeliSpeedAccMission;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		transform.RotateAround (CapsulePivot.transform.position, Vector3.up, 
			HeliSpeedAccMission * Time.deltaTime);
	}
}
