/*
 * Each frame copies the static Health into the slider and recolors its fill image: yellow for
 * 300–600, orange for 100–299, red for 0–99. Health is static, so the truck gun scripts lower it
 * directly. At zero or below, the Animator and gravity switch on and FailMission is scheduled
 * seven seconds later.
 */
using UnityEngine;
using UnityEngine.UI;

public class HeliHealth : MonoBehaviour {

	public static float Health, CurrentHealth;
	public Slider HealthBar;
	public GameObject MissionFail,stats,back,FireBut,RocketButton,health,fillArea;
	public GameObject[] OtherButton;

	// Use this for initialization
	void Start () {
		
	}

	// Update is called once per frame
	public void Update () 
	{
		HealthBar.value = Health;
		// Values above 600, or between 99 and 100 such as 99.5, match no band, so the fill keeps
		// its last color.
		if (Health <= 600 && Health >= 300) {
			fillArea.GetComponentInChildren<Image> ().color = new Color32(251,229,62,255);
		}
		if (Health <= 299 && Health >= 100) {
			fillArea.GetComponentInChildren<Image> ().color = new Color32(229,120,34,255);
		}
		if (Health <= 99 && Health >= 0) {
			fillArea.GetComponentInChildren<Image> ().color = new Color32(248,0,0,255);
		}
		if (Health <= 0) {
			GetComponent<Animator> ().enabled = true;
			GetComponent<Rigidbody> ().useGravity = true;
			Invoke ("FailMission", 7f);
		}
	}

	void FailMission()
	{
		// Destroy takes effect only after the frame, so the lines below still run.
		Destroy (gameObject);
		FireBut.SetActive (false);
		RocketButton.SetActive (false);
		back.SetActive (false);
		health.SetActive (false);
		foreach (GameObject g in OtherButton) {
			g.SetActive (false);
		}
		MissionFail.SetActive (true);
	}
}
