/*
 * Sets up one of fifteen missions in the play scene from the saved level number, then handles
 * pause, resume, restart and scene changes. Awake reads the PlayerPrefs key "levelnumber" and
 * calls the matching Mission method. That method turns on the mission's objects and environment,
 * writes its targets into static counters and HeliHealth.Health, and shows the chosen weapon's
 * model. Each Mission method then starts a named coroutine that waits while the mission statement
 * is on screen, hides it, reveals the firing controls, sets Fire.Range and shows the objective
 * panels. Pause and resume freeze or restore Time.timeScale and toggle the helicopter's collider,
 * and pause also shows an interstitial from the first ready ad network plus a native banner.
 */
using UnityEngine;
using System.Collections;
using System;
using UnityEngine.UI;
using UnityEngine.Advertisements;
	public class Gameplay : MonoBehaviour {
	/// <summary>
	/// Per-mission arrays are indexed by mission number minus one, so mission 1 uses element 0 and
	/// mission 15 uses element 14; the Inspector must fill them in that order. Values serialized by
	/// the Inspector replace these initial sizes.
	/// </summary>
	public GameObject[] Missions = new GameObject[15];
	public GameObject[] FireButtons = new GameObject[15];
	public GameObject[] LauncherButtons = new GameObject[15];
	public GameObject[] ShotgunButtons = new GameObject[15];
	public GameObject[] CrossbowButtons = new GameObject[15];
	public GameObject[] PistolButtons = new GameObject[15];
	/// <summary>
	/// Shared scenery: missions 1–5 turn on element 0, missions 6–10 element 1 and missions 11–15
	/// element 2.
	/// </summary>
	public GameObject[] Environments = new GameObject[3];
	public GameObject[] ZoomCam = new GameObject[15];
	/// <summary>
	/// These arrays have no initial size, but the Mission methods and coroutines index them from 0
	/// to 14, so each needs at least fifteen entries assigned in the Inspector.
	/// </summary>
	public GameObject[] WeaponSwitch;
	public GameObject[] AssaultRifle;
	public GameObject[] ShotGun;
	public GameObject[] Crossbow;
	public GameObject backButton;
	public GameObject Health;
	/// <summary>
	/// Objective panels: element 0 is shown in every mission, element 1 in missions 13–15 (trucks),
	/// element 2 in missions 8–9 (fighter jets) and element 3 in mission 10 (missile), matching the
	/// nonzero counters below.
	/// </summary>
	public GameObject[] MissionStats = new GameObject[4];
	/// <summary>
	/// Static counters give other scripts access without a reference to this component. Statics
	/// keep their values across scene loads, so every Mission method writes all four of them,
	/// including the zeros.
	/// </summary>
	public static int SoldiersToKill;
	public static int TrucksToDestroy;
	public static int FighterJetToDestroy;
	public static int MissileToDestroy;
	public GameObject[] MissionStatement = new GameObject[15];
	/// <summary>
	/// Set per mission to 0, 4, 5 or 10.
	/// </summary>
	public static int RocketsAllowed;
	public GameObject PausePanel;
	public GameObject BackgroundMusic;
	/// <summary>
	/// Set true by NextLevel and Restart just before PlayScreen is reloaded; being static, it
	/// survives that load.
	/// </summary>
	public static bool levelwin;
	public GameObject Rocketpanel;
	/// <summary>
	/// Looked up by name again on every pause and resume rather than cached once.
	/// </summary>
	private GameObject heli;
	
		/// <summary>
		/// Start runs after Awake, so the mission setup has already happened when the rocket panel
		/// is hidden here. It also removes the native banners registered as Native2 and Native3,
		/// such as the Native3 banner that PauseMenu shows.
		/// </summary>
		void Start () {
			Rocketpanel.SetActive(false);
			admob.Admob.Instance().removeNativeBanner ("Native2");
			admob.Admob.Instance().removeNativeBanner ("Native3");
		}
	
		void Update ()
		{}
		
		
		/// <summary>
		/// Each branch reads PlayerPrefs again. Any value outside 1–15, including 0, which GetInt
		/// returns when the key was never saved, configures no mission at all. Example: a saved 7
		/// calls MissionSeven, which uses index 6 and environment 1.
		/// </summary>
		void Awake () {
		print (PlayerPrefs.GetInt("levelnumber"));
		
		if (PlayerPrefs.GetInt("levelnumber")==1){
		MissionOne();
		}
		else if(PlayerPrefs.GetInt("levelnumber")==2){
		MissionTwo();
		}
		else if(PlayerPrefs.GetInt("levelnumber")==3){
		MissionThree();
		}
		else if(PlayerPrefs.GetInt("levelnumber")==4){
		MissionFour();
		}
		else if(PlayerPrefs.GetInt("levelnumber")==5){
		MissionFive();
		}
		else if(PlayerPrefs.GetInt("levelnumber")==6){
		MissionSix();
		}
		else if(PlayerPrefs.GetInt("levelnumber")==7){
		MissionSeven();
		}
		else if(PlayerPrefs.GetInt("levelnumber")==8){
		MissionEight();
		}
		else if(PlayerPrefs.GetInt("levelnumber")==9){
		MissionNine();
		}
		else if(PlayerPrefs.GetInt("levelnumber")==10){
		MissionTen();
		}
		else if(PlayerPrefs.GetInt("levelnumber")==11){
		MissionEleven();
		}
		else if(PlayerPrefs.GetInt("levelnumber")==12){
		MissionTwelve();
		}
		else if(PlayerPrefs.GetInt("levelnumber")==13){
		MissionThirteen();
		}
		else if(PlayerPrefs.GetInt("levelnumber")==14){
		MissionFourteen();
		}
		else if(PlayerPrefs.GetInt("levelnumber")==15){
		MissionFifteen();
		}
		
	}
	
		/// <summary>
		/// Resets timeScale because Back can be pressed from the pause panel while time is stopped.
		/// timeScale is global and would otherwise stay at 0 in the loaded scene.
		/// </summary>
		public void Back(){
			Application.LoadLevel("Loading");
			Time.timeScale = 1;
		}
		
		/// <summary>
		/// Reloads PlayScreen without changing "levelnumber", so the mission that follows is
		/// whatever Awake reads from that key after the reload. The banners are removed so the
		/// pause banner does not carry over.
		/// </summary>
		public void NextLevel(){
			Application.LoadLevel("PlayScreen");
			levelwin = true;
				admob.Admob.Instance().removeNativeBanner ("Native2");
			admob.Admob.Instance().removeNativeBanner ("Native3");
		}
		
		/// <summary>
		/// Body matches NextLevel: reloading PlayScreen makes Awake set up the mission again from
		/// the same saved level number.
		/// </summary>
		public void Restart()
		{Application.LoadLevel("PlayScreen");
			levelwin = true;
				admob.Admob.Instance().removeNativeBanner ("Native2");
			admob.Admob.Instance().removeNativeBanner ("Native3");
		}
		
		/// <summary>
		/// Setting timeScale to 0 also suspends the WaitForSeconds in any running mission statement
		/// coroutine, because that wait counts scaled time. The controls therefore stay hidden
		/// until after Resume.
		/// </summary>
		public void PauseMenu()
		{
			PausePanel.SetActive(true);
			Time.timeScale = 0;
			// Finds the object named Helicopter and turns off its BoxCollider; Resume turns it
			// back on, so the two calls must come in pairs. If no object has that name, Find
			// returns null and the next line throws.
			heli = GameObject.Find ("Helicopter");
			heli.GetComponent<BoxCollider>().enabled=false;
			// Only one interstitial is shown per pause: Unity Ads if ready, else the AdMob
			// interstitial if loaded, else Heyzap if available, else StartApp.
			if (Advertisement.IsReady())
{
   Advertisement.Show();
}
			 else if(admob.Admob.Instance().isInterstitialReady())
    		        {
				 
                         // Right after showing, a new interstitial is requested so that a later
                         // pause can find one ready.
                         admob.Admob.Instance().showInterstitial();
						admob.Admob.Instance().loadInterstitial();
			}
			else if (Heyzap.HZInterstitialAd.IsAvailable())
			{
					// Fetch is called just before show, even though IsAvailable already returned
					// true.
					Heyzap.HZInterstitialAd.fetch();
					Heyzap.HZInterstitialAd.show();
			}
			else{
			// Last fallback: loads and shows with no readiness check.
			StartApp.StartAppWrapper.loadAd();
			StartApp.StartAppWrapper.showAd();
			}
				// Shows a 280×250 native banner at the bottom right under the name Native3.
				// Resume, Start, NextLevel and Restart remove it by that same name, so the name
				// must stay in step with those calls.
				admob.Admob.Instance().showNativeBannerRelative (new admob.AdSize (280, 250), admob.AdPosition.BOTTOM_RIGHT, 0, "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", "Native3");
		}
		
		/// <summary>
		/// Undoes PauseMenu: hides the panel, restores normal time, re-enables the helicopter
		/// collider and removes both native banners.
		/// </summary>
		public void Resume()
		{
			PausePanel.SetActive(false);
			Time.timeScale = 1;
			heli = GameObject.Find ("Helicopter");
			heli.GetComponent<BoxCollider>().enabled=true;
			admob.Admob.Instance().removeNativeBanner ("Native2");
			admob.Admob.Instance().removeNativeBanner ("Native3");
		}
		
		public void SuccessDialouge()
		{
		}
		
		public void FailDialouge()
		{
		}
		
		 /// <summary>
		 /// All fifteen Mission methods follow one pattern: show statement N-1, start its coroutine
		 /// by name, enable an environment and mission N-1, set helicopter health, rockets and
		 /// targets, then enable the model for the saved weapon. Mission one: 1100 health, 5
		 /// rockets, 5 soldiers.
		 /// </summary>
		 public void MissionOne () {
		 MissionStatement[0].SetActive(true);
			// The coroutine is started by its string name, so renaming the IEnumerator breaks this
			// only at run time, not at compile time.
			StartCoroutine("Mission1StatementDelay");
			Environments[0].SetActive(true);
			 Missions[0].SetActive(true);
			 // Static helicopter health is written before play starts; mission values range from
			 // 1000 to 1900.
			 HeliHealth.Health=1100;
			 RocketsAllowed=5;
			 Health.SetActive(true);
			 SoldiersToKill=5;
			 TrucksToDestroy=0;
			 FighterJetToDestroy=0;
			 MissileToDestroy=0;
			 // SelectedWeapon 1 is the assault rifle, 2 the shotgun and 3 the crossbow. Any other
			 // value shows no weapon model; the three separate ifs can match at most once.
			 if (PlayerPrefs.GetInt("SelectedWeapon")==1){
				AssaultRifle[0].SetActive(true);
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==2){
				ShotGun[0].SetActive(true);
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==3){
				Crossbow[0].SetActive(true);
			 }
		}
		
		
		
		/// <summary>
		/// Mission two: 1100 health, no rockets, 7 soldiers.
		/// </summary>
		public void MissionTwo () {
		MissionStatement[1].SetActive(true);
			StartCoroutine("Mission2StatementDelay");
			Environments[0].SetActive(true);
			 Missions[1].SetActive(true);
			 HeliHealth.Health=1100;
			 RocketsAllowed=0;
			 Health.SetActive(true);
			 SoldiersToKill=7;
			 TrucksToDestroy=0;
			 FighterJetToDestroy=0;
			 MissileToDestroy=0;
			 if (PlayerPrefs.GetInt("SelectedWeapon")==1){
				AssaultRifle[1].SetActive(true);
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==2){
				ShotGun[1].SetActive(true);
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==3){
				Crossbow[1].SetActive(true);
			 }
		}
		
		
		/// <summary>
		/// Mission three: 1100 health, no rockets, 8 soldiers.
		/// </summary>
		public void MissionThree () {
		MissionStatement[2].SetActive(true);
			StartCoroutine("Mission3StatementDelay");
			Environments[0].SetActive(true);
			 Missions[2].SetActive(true);
			 HeliHealth.Health=1100;
			 RocketsAllowed=0;
			 Health.SetActive(true);
			 SoldiersToKill=8;
			 TrucksToDestroy=0;
			 FighterJetToDestroy=0;
			 MissileToDestroy=0;
			 if (PlayerPrefs.GetInt("SelectedWeapon")==1){
				AssaultRifle[2].SetActive(true);
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==2){
				ShotGun[2].SetActive(true);
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==3){
				Crossbow[2].SetActive(true);
			 }
		}
		
		/// <summary>
		/// Mission four: 1200 health, no rockets, 10 soldiers.
		/// </summary>
		public void MissionFour () {
		MissionStatement[3].SetActive(true);
			StartCoroutine("Mission4StatementDelay");
			Environments[0].SetActive(true);
			 Missions[3].SetActive(true);
			 HeliHealth.Health=1200;
			 RocketsAllowed=0;
			 Health.SetActive(true);
			 SoldiersToKill=10;
			 TrucksToDestroy=0;
			 FighterJetToDestroy=0;
			 MissileToDestroy=0;
			 if (PlayerPrefs.GetInt("SelectedWeapon")==1){
				AssaultRifle[3].SetActive(true);
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==2){
				ShotGun[3].SetActive(true);
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==3){
				Crossbow[3].SetActive(true);
			 }
		}
		
		/// <summary>
		/// Mission five: 1300 health, no rockets, 11 soldiers.
		/// </summary>
		public void MissionFive () {
		MissionStatement[4].SetActive(true);
			StartCoroutine("Mission5StatementDelay");
			Environments[0].SetActive(true);
			 Missions[4].SetActive(true);
			 HeliHealth.Health=1300;
			 RocketsAllowed=0;
			 Health.SetActive(true);
			 SoldiersToKill=11;
			 TrucksToDestroy=0;
			 FighterJetToDestroy=0;
			 MissileToDestroy=0;
			 if (PlayerPrefs.GetInt("SelectedWeapon")==1){
				AssaultRifle[4].SetActive(true);
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==2){
				ShotGun[4].SetActive(true);
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==3){
				Crossbow[4].SetActive(true);
			 }
		}
		
		/// <summary>
		/// Missions six to ten use the second environment. Mission six: 1300 health, no rockets, 8
		/// soldiers.
		/// </summary>
		public void MissionSix () {
		MissionStatement[5].SetActive(true);
			StartCoroutine("Mission6StatementDelay");
			Environments[1].SetActive(true);
			 Missions[5].SetActive(true);
			 HeliHealth.Health=1300;
			 RocketsAllowed=0;
			 Health.SetActive(true);
			 SoldiersToKill=8;
			 TrucksToDestroy=0;
			 FighterJetToDestroy=0;
			 MissileToDestroy=0;
			 if (PlayerPrefs.GetInt("SelectedWeapon")==1){
				AssaultRifle[5].SetActive(true);
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==2){
				ShotGun[5].SetActive(true);
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==3){
				Crossbow[5].SetActive(true);
			 }
		}
		
		
		/// <summary>
		/// Mission seven: 1350 health, no rockets, 11 soldiers.
		/// </summary>
		public void MissionSeven () {
		MissionStatement[6].SetActive(true);
			StartCoroutine("Mission7StatementDelay");
			Environments[1].SetActive(true);
			 Missions[6].SetActive(true);
			 HeliHealth.Health=1350;
			 RocketsAllowed=0;
			 Health.SetActive(true);
			 SoldiersToKill=11;
			 TrucksToDestroy=0;
			 FighterJetToDestroy=0;
			 MissileToDestroy=0;
			 if (PlayerPrefs.GetInt("SelectedWeapon")==1){
				AssaultRifle[6].SetActive(true);
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==2){
				ShotGun[6].SetActive(true);
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==3){
				Crossbow[6].SetActive(true);
			 }
		}
		
		
		
		/// <summary>
		/// Mission eight adds fighter jets: 1400 health, 5 rockets, 11 soldiers, 3 jets. It also
		/// resets the static gun health of HostileTruckGunM8 to 100, since a static value from an
		/// earlier play would otherwise persist.
		/// </summary>
		public void MissionEight () {
		MissionStatement[7].SetActive(true);
			StartCoroutine("Mission8StatementDelay");
			Environments[1].SetActive(true);
			 Missions[7].SetActive(true);
			 HeliHealth.Health=1400;
			 RocketsAllowed=5;
			 Health.SetActive(true);
			 HostileTruckGunM8.GunHealthM8=100;
			 SoldiersToKill=11;
			 TrucksToDestroy=0;
			 FighterJetToDestroy=3;
			 MissileToDestroy=0;
			 if (PlayerPrefs.GetInt("SelectedWeapon")==1){
				AssaultRifle[7].SetActive(true);
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==2){
				ShotGun[7].SetActive(true);
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==3){
				Crossbow[7].SetActive(true);
			 }
		}
		
		/// <summary>
		/// Mission nine: 1000 health, the lowest of all missions, with 4 rockets, 14 soldiers and 1
		/// jet.
		/// </summary>
		public void MissionNine () {
		MissionStatement[8].SetActive(true);
			StartCoroutine("Mission9StatementDelay");
			Environments[1].SetActive(true);
			 Missions[8].SetActive(true);
			 HeliHealth.Health=1000;
			 RocketsAllowed=4;
			 Health.SetActive(true);
			 SoldiersToKill=14;
			 TrucksToDestroy=0;
			 FighterJetToDestroy=1;
			 MissileToDestroy=0;
			 if (PlayerPrefs.GetInt("SelectedWeapon")==1){
				AssaultRifle[8].SetActive(true);
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==2){
				ShotGun[8].SetActive(true);
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==3){
				Crossbow[8].SetActive(true);
			 }
		}
		
		
		/// <summary>
		/// Mission ten: 1100 health, 4 rockets, 15 soldiers and 1 missile. It resets
		/// HostileTruckGunM10's static gun health to 100.
		/// </summary>
		public void MissionTen () {
		MissionStatement[9].SetActive(true);
			StartCoroutine("Mission10StatementDelay");
			Environments[1].SetActive(true);
			 Missions[9].SetActive(true);
			 HeliHealth.Health=1100;
			 RocketsAllowed=4;
			 Health.SetActive(true);
			 HostileTruckGunM10.GunHealthM10=100;
			 SoldiersToKill=15;
			 TrucksToDestroy=0;
			 FighterJetToDestroy=0;
			 MissileToDestroy=1;
			 if (PlayerPrefs.GetInt("SelectedWeapon")==1){
				AssaultRifle[9].SetActive(true);
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==2){
				ShotGun[9].SetActive(true);
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==3){
				Crossbow[9].SetActive(true);
			 }
		}
		
		/// <summary>
		/// Missions eleven to fifteen use the third environment. Mission eleven: 1900 health, no
		/// rockets, 13 soldiers.
		/// </summary>
		public void MissionEleven () {
		MissionStatement[10].SetActive(true);
			StartCoroutine("Mission11StatementDelay");
			Environments[2].SetActive(true);
			 Missions[10].SetActive(true);
			 HeliHealth.Health=1900;
			 RocketsAllowed=0;
			 Health.SetActive(true);
			 SoldiersToKill=13;
			 TrucksToDestroy=0;
			 FighterJetToDestroy=0;
			 MissileToDestroy=0;
			 if (PlayerPrefs.GetInt("SelectedWeapon")==1){
				AssaultRifle[10].SetActive(true);
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==2){
				ShotGun[10].SetActive(true);
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==3){
				Crossbow[10].SetActive(true);
			 }
		}
		/// <summary>
		/// Mission twelve: 1900 health, no rockets, 15 soldiers.
		/// </summary>
		public void MissionTwelve() {
		MissionStatement[11].SetActive(true);
			StartCoroutine("Mission12StatementDelay");
			Environments[2].SetActive(true);
			 Missions[11].SetActive(true);
			 HeliHealth.Health=1900;
			 RocketsAllowed=0;
			 Health.SetActive(true);
			 SoldiersToKill=15;
			 TrucksToDestroy=0;
			 FighterJetToDestroy=0;
			 MissileToDestroy=0;
			 if (PlayerPrefs.GetInt("SelectedWeapon")==1){
				AssaultRifle[11].SetActive(true);
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==2){
				ShotGun[11].SetActive(true);
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==3){
				Crossbow[11].SetActive(true);
			 }
		}
		/// <summary>
		/// Mission thirteen adds trucks: 1800 health, 10 rockets, 16 soldiers, 3 trucks.
		/// </summary>
		public void MissionThirteen () {
		MissionStatement[12].SetActive(true);
			StartCoroutine("Mission13StatementDelay");
			Environments[2].SetActive(true);
			 Missions[12].SetActive(true);
			 HeliHealth.Health=1800;
			 RocketsAllowed=10;
			 Health.SetActive(true);
			 SoldiersToKill=16;
			 TrucksToDestroy=3;
			 FighterJetToDestroy=0;
			 MissileToDestroy=0;
			 if (PlayerPrefs.GetInt("SelectedWeapon")==1){
				AssaultRifle[12].SetActive(true);
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==2){
				ShotGun[12].SetActive(true);
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==3){
				Crossbow[12].SetActive(true);
			 }
		}
		
		/// <summary>
		/// Mission fourteen: 1800 health, 10 rockets, 18 soldiers, 3 trucks.
		/// </summary>
		public void MissionFourteen () {
		MissionStatement[13].SetActive(true);
			StartCoroutine("Mission14StatementDelay");
			Environments[2].SetActive(true);
			 Missions[13].SetActive(true);
			 HeliHealth.Health=1800;
			 RocketsAllowed=10;
			 Health.SetActive(true);
			 SoldiersToKill=18;
			 TrucksToDestroy=3;
			 FighterJetToDestroy=0;
			 MissileToDestroy=0;
			 if (PlayerPrefs.GetInt("SelectedWeapon")==1){
				AssaultRifle[13].SetActive(true);
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==2){
				ShotGun[13].SetActive(true);
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==3){
				Crossbow[13].SetActive(true);
			 }
		}
		
		
		/// <summary>
		/// Mission fifteen: 1350 health, 10 rockets, 19 soldiers, 4 trucks.
		/// </summary>
		public void MissionFifteen () {
		MissionStatement[14].SetActive(true);
			StartCoroutine("Mission15StatementDelay");
			Environments[2].SetActive(true);
			 Missions[14].SetActive(true);
			 HeliHealth.Health=1350;
			 RocketsAllowed=10;
			 Health.SetActive(true);
			 SoldiersToKill=19;
			 TrucksToDestroy=4;
			 FighterJetToDestroy=0;
			 MissileToDestroy=0;
			 if (PlayerPrefs.GetInt("SelectedWeapon")==1){
				AssaultRifle[14].SetActive(true);
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==2){
				ShotGun[14].SetActive(true);
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==3){
				Crossbow[14].SetActive(true);
			 }
		}
		
		
	
	/// <summary>
	/// Every StatementDelay coroutine keeps its statement on screen for a fixed scaled-time wait,
	/// then swaps it for the controls. If the scene is reloaded first, the coroutine ends with this
	/// object and the controls are never shown.
	/// </summary>
	IEnumerator Mission1StatementDelay()
    {
        yield return new WaitForSeconds(15);
		MissionStatement[0].SetActive(false);
		if (PlayerPrefs.GetInt("SelectedWeapon")==1){
				// The fire button set matches the saved weapon, and Fire.Range is set for it: 500
				// for the rifle, 250 for the shotgun and 35 for the crossbow in this mission,
				// against 10 in the later missions.
				FireButtons[0].SetActive(true);
				Fire.Range=500;
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==2){
				ShotgunButtons[0].SetActive(true);
				Fire.Range=250;
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==3){
				CrossbowButtons[0].SetActive(true);
				Fire.Range=35;
			 }
			 // Launcher button, weapon switch, zoom camera, back button and the soldier panel are
			 // shown whatever weapon is selected.
			 LauncherButtons[0].SetActive(true);
			 WeaponSwitch[0].SetActive(true);
			 ZoomCam[0].SetActive(true);
			 backButton.SetActive(true);
			 MissionStats[0].SetActive(true);
    }
	
	/// <summary>
	/// Missions two and three wait 15 seconds.
	/// </summary>
	IEnumerator Mission2StatementDelay()
    {
        yield return new WaitForSeconds(15);
		MissionStatement[1].SetActive(false);
		if (PlayerPrefs.GetInt("SelectedWeapon")==1){
				FireButtons[1].SetActive(true);
				Fire.Range=500;
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==2){
				ShotgunButtons[1].SetActive(true);
				Fire.Range=250;
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==3){
				CrossbowButtons[1].SetActive(true);
				Fire.Range=10;
			 }
			 LauncherButtons[1].SetActive(true);
			 WeaponSwitch[1].SetActive(true);
			 ZoomCam[1].SetActive(true);
			 backButton.SetActive(true);
			 MissionStats[0].SetActive(true);
    }
	
	IEnumerator Mission3StatementDelay()
    {
        yield return new WaitForSeconds(15);
		MissionStatement[2].SetActive(false);
		if (PlayerPrefs.GetInt("SelectedWeapon")==1){
				FireButtons[2].SetActive(true);
				Fire.Range=500;
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==2){
				ShotgunButtons[2].SetActive(true);
				Fire.Range=250;
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==3){
				CrossbowButtons[2].SetActive(true);
				Fire.Range=10;
			 }
			 LauncherButtons[2].SetActive(true);
			 WeaponSwitch[2].SetActive(true);
			 ZoomCam[2].SetActive(true);
			 backButton.SetActive(true);
			 MissionStats[0].SetActive(true);
    }
	
	/// <summary>
	/// Mission four waits 19 seconds before showing the controls.
	/// </summary>
	IEnumerator Mission4StatementDelay()
    {
        yield return new WaitForSeconds(19);
		MissionStatement[3].SetActive(false);
		if (PlayerPrefs.GetInt("SelectedWeapon")==1){
				FireButtons[3].SetActive(true);
				Fire.Range=500;
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==2){
				ShotgunButtons[3].SetActive(true);
				Fire.Range=250;
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==3){
				CrossbowButtons[3].SetActive(true);
				Fire.Range=10;
			 }
			 LauncherButtons[3].SetActive(true);
			 WeaponSwitch[3].SetActive(true);
			 ZoomCam[3].SetActive(true);
			 backButton.SetActive(true);
			 MissionStats[0].SetActive(true);
    }
	
	/// <summary>
	/// Mission five waits 21 seconds.
	/// </summary>
	IEnumerator Mission5StatementDelay()
    {
        yield return new WaitForSeconds(21);
		MissionStatement[4].SetActive(false);
		if (PlayerPrefs.GetInt("SelectedWeapon")==1){
				FireButtons[4].SetActive(true);
				Fire.Range=500;
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==2){
				ShotgunButtons[4].SetActive(true);
				Fire.Range=250;
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==3){
				CrossbowButtons[4].SetActive(true);
				Fire.Range=10;
			 }
			 LauncherButtons[4].SetActive(true);
			 WeaponSwitch[4].SetActive(true);
			 ZoomCam[4].SetActive(true);
			 backButton.SetActive(true);
			 MissionStats[0].SetActive(true);
    }
	
	/// <summary>
	/// Mission six waits 15 seconds.
	/// </summary>
	IEnumerator Mission6StatementDelay()
    {
        yield return new WaitForSeconds(15);
        MissionStatement[5].SetActive(false);
		if (PlayerPrefs.GetInt("SelectedWeapon")==1){
				FireButtons[5].SetActive(true);
				Fire.Range=500;
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==2){
				ShotgunButtons[5].SetActive(true);
				Fire.Range=250;
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==3){
				CrossbowButtons[5].SetActive(true);
				Fire.Range=10;
			 }
			 LauncherButtons[5].SetActive(true);
			 WeaponSwitch[5].SetActive(true);
			 ZoomCam[5].SetActive(true);
			 backButton.SetActive(true);
			 MissionStats[0].SetActive(true);
    }
	
	/// <summary>
	/// Mission seven waits 25 seconds.
	/// </summary>
	IEnumerator Mission7StatementDelay()
    {
        yield return new WaitForSeconds(25);
		MissionStatement[6].SetActive(false);
		if (PlayerPrefs.GetInt("SelectedWeapon")==1){
				FireButtons[6].SetActive(true);
				Fire.Range=500;
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==2){
				ShotgunButtons[6].SetActive(true);
				Fire.Range=250;
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==3){
				CrossbowButtons[6].SetActive(true);
				Fire.Range=10;
			 }
			 LauncherButtons[6].SetActive(true);
			 WeaponSwitch[6].SetActive(true);
			 ZoomCam[6].SetActive(true);
			 backButton.SetActive(true);
			 MissionStats[0].SetActive(true);
    }
	
	/// <summary>
	/// Missions eight to ten wait 28 seconds each.
	/// </summary>
	IEnumerator Mission8StatementDelay()
    {
        yield return new WaitForSeconds(28);
		MissionStatement[7].SetActive(false);
		if (PlayerPrefs.GetInt("SelectedWeapon")==1){
				FireButtons[7].SetActive(true);
				Fire.Range=500;
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==2){
				ShotgunButtons[7].SetActive(true);
				Fire.Range=250;
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==3){
				CrossbowButtons[7].SetActive(true);
				Fire.Range=10;
			 }
			 LauncherButtons[7].SetActive(true);
			 WeaponSwitch[7].SetActive(true);
			 ZoomCam[7].SetActive(true);
			 backButton.SetActive(true);
			 MissionStats[0].SetActive(true);
			 // Adds the fighter jet panel, matching FighterJetToDestroy of 3.
			 MissionStats[2].SetActive(true);
    }
	
	IEnumerator Mission9StatementDelay()
    {
        yield return new WaitForSeconds(28);
		MissionStatement[8].SetActive(false);
		if (PlayerPrefs.GetInt("SelectedWeapon")==1){
				FireButtons[8].SetActive(true);
				Fire.Range=500;
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==2){
				ShotgunButtons[8].SetActive(true);
				Fire.Range=250;
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==3){
				CrossbowButtons[8].SetActive(true);
				Fire.Range=10;
			 }
			 LauncherButtons[8].SetActive(true);
			 WeaponSwitch[8].SetActive(true);
			 ZoomCam[8].SetActive(true);
			 backButton.SetActive(true);
			 MissionStats[0].SetActive(true);
			 // Fighter jet panel for mission nine's single jet.
			 MissionStats[2].SetActive(true);
    }
	
	IEnumerator Mission10StatementDelay()
    {
        yield return new WaitForSeconds(28);
		MissionStatement[9].SetActive(false);
		if (PlayerPrefs.GetInt("SelectedWeapon")==1){
				FireButtons[9].SetActive(true);
				Fire.Range=500;
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==2){
				ShotgunButtons[9].SetActive(true);
				Fire.Range=250;
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==3){
				CrossbowButtons[9].SetActive(true);
				Fire.Range=10;
			 }
			 LauncherButtons[9].SetActive(true);
			 WeaponSwitch[9].SetActive(true);
			 ZoomCam[9].SetActive(true);
			 backButton.SetActive(true);
			 MissionStats[0].SetActive(true);
			 // Missile panel, matching MissileToDestroy of 1 in mission ten.
			 MissionStats[3].SetActive(true);
    }
	
	/// <summary>
	/// Mission eleven waits 20 seconds and shows only the soldier panel.
	/// </summary>
	IEnumerator Mission11StatementDelay()
    {
        yield return new WaitForSeconds(20);
		MissionStatement[10].SetActive(false);
		if (PlayerPrefs.GetInt("SelectedWeapon")==1){
				FireButtons[10].SetActive(true);
				Fire.Range=500;
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==2){
				ShotgunButtons[10].SetActive(true);
				Fire.Range=250;
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==3){
				CrossbowButtons[10].SetActive(true);
				Fire.Range=10;
			 }
			 LauncherButtons[10].SetActive(true);
			 WeaponSwitch[10].SetActive(true);
			 ZoomCam[10].SetActive(true);
			 backButton.SetActive(true);
			 MissionStats[0].SetActive(true);
    }
	
	/// <summary>
	/// Mission twelve waits 15 seconds.
	/// </summary>
	IEnumerator Mission12StatementDelay()
    {
        yield return new WaitForSeconds(15);
		MissionStatement[11].SetActive(false);
		if (PlayerPrefs.GetInt("SelectedWeapon")==1){
				FireButtons[11].SetActive(true);
				Fire.Range=500;
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==2){
				ShotgunButtons[11].SetActive(true);
				Fire.Range=250;
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==3){
				CrossbowButtons[11].SetActive(true);
				Fire.Range=10;
			 }
			 LauncherButtons[11].SetActive(true);
			 WeaponSwitch[11].SetActive(true);
			 ZoomCam[11].SetActive(true);
			 backButton.SetActive(true);
			 MissionStats[0].SetActive(true);
    }
	
	/// <summary>
	/// Mission thirteen waits 20 seconds.
	/// </summary>
	IEnumerator Mission13StatementDelay()
    {
        yield return new WaitForSeconds(20);
		MissionStatement[12].SetActive(false);
		if (PlayerPrefs.GetInt("SelectedWeapon")==1){
				FireButtons[12].SetActive(true);
				Fire.Range=500;
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==2){
				ShotgunButtons[12].SetActive(true);
				Fire.Range=250;
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==3){
				CrossbowButtons[12].SetActive(true);
				Fire.Range=10;
			 }
			 LauncherButtons[12].SetActive(true);
			 WeaponSwitch[12].SetActive(true);
			 ZoomCam[12].SetActive(true);
			 backButton.SetActive(true);
			 MissionStats[0].SetActive(true);
			 // Truck panel, matching the nonzero TrucksToDestroy of missions 13–15.
			 MissionStats[1].SetActive(true);
    }
	
	/// <summary>
	/// Mission fourteen waits 18 seconds.
	/// </summary>
	IEnumerator Mission14StatementDelay()
    {
        yield return new WaitForSeconds(18);
		MissionStatement[13].SetActive(false);
		if (PlayerPrefs.GetInt("SelectedWeapon")==1){
				FireButtons[13].SetActive(true);
				Fire.Range=500;
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==2){
				ShotgunButtons[13].SetActive(true);
				Fire.Range=250;
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==3){
				CrossbowButtons[13].SetActive(true);
				Fire.Range=10;
			 }
			 LauncherButtons[13].SetActive(true);
			 WeaponSwitch[13].SetActive(true);
			 ZoomCam[13].SetActive(true);
			 backButton.SetActive(true);
			 MissionStats[0].SetActive(true);
			 MissionStats[1].SetActive(true);
    }
	
	/// <summary>
	/// Mission fifteen waits 15 seconds, then shows the soldier and truck panels.
	/// </summary>
	IEnumerator Mission15StatementDelay()
    {
        yield return new WaitForSeconds(15);
		MissionStatement[14].SetActive(false);
		if (PlayerPrefs.GetInt("SelectedWeapon")==1){
				FireButtons[14].SetActive(true);
				Fire.Range=500;
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==2){
				ShotgunButtons[14].SetActive(true);
				Fire.Range=250;
			 }
			 if (PlayerPrefs.GetInt("SelectedWeapon")==3){
				CrossbowButtons[14].SetActive(true);
				Fire.Range=10;
			 }
			 LauncherButtons[14].SetActive(true);
			 WeaponSwitch[14].SetActive(true);
			 ZoomCam[14].SetActive(true);
			 backButton.SetActive(true);
			 MissionStats[0].SetActive(true);
			 MissionStats[1].SetActive(true);
    }
}
