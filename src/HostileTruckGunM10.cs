using UnityEngine;

public class HostileTruckGunM10 : MonoBehaviour {

	RaycastHit Hit; //ray cast played as shell
	public Transform player;
	public GameObject Smoke;
	public static float GunHealthM10=75f;
	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () 
	{
		Vector3 fwd = transform.TransformDirection (Vector3.forward);
		Physics.Raycast (transform.position, fwd * 1000, out Hit, 1000);
		Debug.DrawRay (transform.position, fwd * 1000, Color.red);
		transform.LookAt (player);
		if (Hit.collider != null && Hit.collider.gameObject.tag == "Player") {
			HeliHealth.Health = HeliHealth.CurrentHealth = HeliHealth.Health-.1f;
		}
		if (GunHealthM10 <= 0) {
			Smoke.SetActive (true);
			SoldiersPerMission.TruckGuns = 1;
		}
	}
}
