/*
 * Sets up a level and controls pausing. On Awake, a stored level number of 1 activates the first
 * mission's statement, environment, mission object and fire button, the back button and the health
 * display, and sets HeliHealth.Health to 1000. Pausing freezes time with timeScale 0, while Resume
 * and Back restore it to 1.
 */
using UnityEngine;

public class AntiTerrorismGamePlay : MonoBehaviour {
	public GameObject backButton;
	public GameObject Health;
	public GameObject[] Missions = new GameObject[15];
	public GameObject[] FireButtons = new GameObject[15];
	public GameObject[] Environments = new GameObject[3];
	public GameObject[] MissionStatement = new GameObject[15];
	// Use this for initialization
	void Start () {
	


	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void Awake(){
		if (PlayerPrefs.GetInt ("levelnumber") == 1) {
			MissionOne();
		}
	}

	public void Back(){
		Application.LoadLevel("PlayScreen");
		Time.timeScale=1;
	}
	public void PauseMenu(){
		Time.timeScale=0;
	}
	public void Resume(){
		Time.timeScale=1;
	}
	
	public void SuccessDialouge(){
	}
	public void FailDialouge(){
	}

	public void MissionOne(){
		MissionStatement[0].SetActive (true);
		Environments [0].SetActive (true);
		Missions [0].SetActive (true);
		FireButtons [0].SetActive (true);
		backButton.SetActive (true);
		HeliHealth.Health=1000f;
		Health.SetActive (true);

	}
}
