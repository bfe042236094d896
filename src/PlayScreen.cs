/*
 * Runs the main menu scene. Start unlocks level buttons from saved progress. Each button then
 * moves the player through the panels by hiding one GameObject and showing the next: menu,
 * difficulty, weapon, mode, level list and loading screen. Native banner ads are shown or removed
 * to suit each panel. Difficulty and weapon unlocks are kept in static fields, which last beyond
 * this scene, while the chosen weapon, level and training state go to PlayerPrefs. The first Play
 * after each load opens a training mission instead of the normal menu flow.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using Heyzap;
using StartApp;
using admob;

public class PlayScreen : MonoBehaviour
{
    public GameObject Menu, difficulty, LevelSelection, LevelSelection2, LevelSelection3;
    public static  int levelnumber=0;
    public static int locknumber;
    public GameObject WeaponSelection, ModeSelection, Loading, exit, setting;
    /// <summary>
    /// Damage multiplier set by the difficulty buttons to 0.5, 1 or 1.5, and read by SoldierFire.
    /// It is static, so it carries into the game scene, and it stays at its default of 0 until a
    /// difficulty button is pressed.
    /// </summary>
    public static float DifficultyValue;
    /// <summary>
    /// Parallel arrays indexed by level minus one: each level's lock overlay and its button. Start
    /// unlocks both together.
    /// </summary>
    public GameObject[] Locked = new GameObject[15];
    public Button[] ButnInt = new Button[15];
    public GameObject TrainingMission;
    public GameObject[] trainingButtons;
    public GameObject successDialouge;
    public GameObject BackGroundMusic;
    /// <summary>
    /// Set by SoldiersPerMission once the saved level reaches 6 (11 for CrossBowunlock). Only the
    /// static field holds it, not PlayerPrefs, so it starts false again after the app restarts.
    /// </summary>
    public static bool ShotGunUnlock = false;
    public static bool CrossBowunlock = false;
    public GameObject Gun,Cross;
    GameObject mainCamera;
    // Use this for initialization
    void Start()
    {

        Admob.Instance().removeNativeBanner("Native2");
        Admob.Instance().showNativeBannerRelative(new AdSize(280, 250), AdPosition.BOTTOM_RIGHT, 0, "ca-app-pub-0000000000000000/NATIVE3_UNIT_ID", "Native3");

        BackGroundMusic.GetComponent<AudioSource>().Play();

        // Written as 1 on every load of this scene, so the first Play after a load takes the
        // training branch, which then writes 2.
        PlayerPrefs.SetInt("training",1);
        // locknumber keeps the highest level reached and only ever rises to match levelnumber.
        // Picking a lower level later therefore doesn't relock higher ones. Example: locknumber 5
        // and levelnumber 7 give locknumber 7.
        if (PlayerPrefs.GetInt("locknumber") < PlayerPrefs.GetInt("levelnumber"))
        {
            PlayerPrefs.SetInt("locknumber", PlayerPrefs.GetInt("levelnumber"));
        }

       
        // Opens locknumber - 1 buttons, at indices 0 to locknumber - 2. With locknumber 7, the
        // first six buttons open; with 0 or 1, none do.
        for (int i = 0; i < PlayerPrefs.GetInt("locknumber") - 1; i++)
        {
            Locked[i].SetActive(false);
            ButnInt[i].interactable = true;
        }

        // After a won level, the menu opens straight on mode selection with both banners removed.
        // The flag is cleared so the next load shows the main menu.
        if (Gameplay.levelwin)
        {
            Menu.SetActive(false);
            ModeSelection.SetActive(true);
            admob.Admob.Instance().removeNativeBanner("Native2");
            admob.Admob.Instance().removeNativeBanner("Native3");
            Gameplay.levelwin = false;
        }

        else
        {
            Menu.SetActive(true);
            LevelSelection.SetActive(false);
        }

        // Hides the first Image found on Gun or its children and makes the button clickable. Both
        // are left as set in the scene while the flag is false.
        if (ShotGunUnlock)
        {
            Gun.GetComponentInChildren<Image>().enabled = false;
            Gun.GetComponent<Button>().interactable = true;
        }

        if (CrossBowunlock)
        {
            Cross.GetComponentInChildren<Image>().enabled = false;
            Cross.GetComponent<Button>().interactable = true;
        }

    }
    public static int SelectedMode()
    {
        return levelnumber;
    }
    // Update is called once per frame
    void Update()
    {

    }
    /// <summary>
    /// Training path: selects weapon 1 and runs MissionZero. Otherwise the difficulty panel opens
    /// with the small Native4 banner. Both paths end by removing Native2.
    /// </summary>
    public void Play()
    {

        if(PlayerPrefs.GetInt("training") == 1)
        {
            PlayerPrefs.SetInt("SelectedWeapon", 1);
            admob.Admob.Instance().removeNativeBanner("Native3");
            MissionZero();
            admob.Admob.Instance().removeNativeBanner("Native2");
            PlayerPrefs.SetInt("training", 2);
        }

        else
        {
            Menu.SetActive(false);
            difficulty.SetActive(true);
            Admob.Instance().showNativeBannerRelative(new AdSize(280, 80), AdPosition.BOTTOM_RIGHT, 0, "ca-app-pub-0000000000000000/NATIVE4_UNIT_ID", "Native4");
            Admob.Instance().removeNativeBanner("Native3");
            
        }

        admob.Admob.Instance().removeNativeBanner("Native2");



    }
    /// <summary>
    /// Weapon buttons only store 1, 2 or 3 under SelectedWeapon. WeaponSelect moves the menu on.
    /// </summary>
    public void AssaultRifle()
    {
        PlayerPrefs.SetInt("SelectedWeapon", 1);

    }

    public void ShotGun()
    {
        PlayerPrefs.SetInt("SelectedWeapon", 2);

    }

    public void Crossbow()
    {
        PlayerPrefs.SetInt("SelectedWeapon", 3);

    }

    /// <summary>
    /// Each difficulty button sets the multiplier, opens weapon selection and drops the Native4
    /// banner shown with the difficulty panel. Example: Easy makes SoldierFire's loss 0.05 × 0.5 =
    /// 0.025 per hit frame; Hard makes it 0.075.
    /// </summary>
    public void difficultyEasy()
    {
        DifficultyValue = 0.5f;
        difficulty.SetActive(false);
        WeaponSelection.SetActive(true);
        admob.Admob.Instance().removeNativeBanner("Native4");
    }

    public void difficultyMedium()
    {

        DifficultyValue = 1;
        difficulty.SetActive(false);
        WeaponSelection.SetActive(true);
        admob.Admob.Instance().removeNativeBanner("Native4");
    }

    public void difficultyHard()
    {

        DifficultyValue = 1.5f;
        difficulty.SetActive(false);
        WeaponSelection.SetActive(true);
        admob.Admob.Instance().removeNativeBanner("Native4");
    }

    /// <summary>
    /// Opens mode selection and shows Native4 again. Desert, Sea and City each open their own level
    /// panel with the same banner.
    /// </summary>
    public void WeaponSelect()
    {
        WeaponSelection.SetActive(false);
        ModeSelection.SetActive(true);
        Admob.Instance().showNativeBannerRelative(new AdSize(280, 80), AdPosition.BOTTOM_RIGHT, 0, "ca-app-pub-0000000000000000/NATIVE4_UNIT_ID", "Native4");

    }

    public void Desert()
    {
        ModeSelection.SetActive(false);
        LevelSelection.SetActive(true);
        Admob.Instance().showNativeBannerRelative(new AdSize(280, 80), AdPosition.BOTTOM_RIGHT, 0, "ca-app-pub-0000000000000000/NATIVE4_UNIT_ID", "Native4");

    }
    public void Sea()
    {
        ModeSelection.SetActive(false);
        LevelSelection2.SetActive(true);
        Admob.Instance().showNativeBannerRelative(new AdSize(280, 80), AdPosition.BOTTOM_RIGHT, 0, "ca-app-pub-0000000000000000/NATIVE4_UNIT_ID", "Native4");

    }
    public void City()
    {
        ModeSelection.SetActive(false);
        LevelSelection3.SetActive(true);
        Admob.Instance().showNativeBannerRelative(new AdSize(280, 80), AdPosition.BOTTOM_RIGHT, 0, "ca-app-pub-0000000000000000/NATIVE4_UNIT_ID", "Native4");
    }

    public void MissionsBack()
    {
    
        LevelSelection.SetActive(false);
        LevelSelection2.SetActive(false);
        LevelSelection3.SetActive(false);
        ModeSelection.SetActive(true);

    }
    public void ModeSelectionBack()
    {
        admob.Admob.Instance().removeNativeBanner("Native4");
        ModeSelection.SetActive(false);
        WeaponSelection.SetActive(true);
    }

    public void Exit()
    {
        Menu.SetActive(false);
        exit.SetActive(true);
        admob.Admob.Instance().removeNativeBanner("Native2");
        admob.Admob.Instance().showNativeBannerRelative(new AdSize(280, 250), AdPosition.BOTTOM_RIGHT, 0, "ca-app-pub-0000000000000000/NATIVE3_UNIT_ID", "Native3");
    }


    public void ExitYes()
    {
        Application.Quit();
    }

    /// <summary>
    /// Sound is toggled through the AudioListener on the object named "mainCamera", found by name
    /// on every call. The setting isn't saved.
    /// </summary>
    public void SoundOn()
    {
        mainCamera = GameObject.Find("mainCamera");
        mainCamera.GetComponent< AudioListener >().enabled = true;
    }
    public void SoundOff()
    {
        mainCamera = GameObject.Find("mainCamera");
        mainCamera.GetComponent<AudioListener>().enabled = false;
    }

    /// <summary>
    /// Returns to the main menu from the settings, exit or training panels. It turns the music
    /// AudioSource back on after MissionZero turned it off, and hides every training button.
    /// </summary>
    public void ExitJun()
    {
      
        Menu.SetActive(true);
        LevelSelection.SetActive(false);
        difficulty.SetActive(false);
        setting.SetActive(false);
        WeaponSelection.SetActive(false);
        exit.SetActive(false);
        TrainingMission.SetActive(false);
        successDialouge.SetActive(false);
        BackGroundMusic.GetComponent<AudioSource>().enabled = true;

       

        foreach (GameObject TB in trainingButtons)
        {
            TB.SetActive(false);
        }

        admob.Admob.Instance().showNativeBannerRelative(new AdSize(280, 250), AdPosition.BOTTOM_RIGHT, 0, "ca-app-pub-0000000000000000/NATIVE3_UNIT_ID", "Native3");
        admob.Admob.Instance().removeNativeBanner("Native2");
    }

    public void MoreGames()
    {
        Application.OpenURL("https://play.google.com/store/apps/developer?id=VALSARIA%205&hl=en");
    }

    /// <summary>
    /// Declining to exit reloads this whole scene, which reruns Start and so resets panels, banners
    /// and the training flag.
    /// </summary>
    public void ExitNo()
    {
        Application.LoadLevel("PlayScreen");
       
    }

    public void settingPanel()
    {
        Menu.SetActive(false);
        setting.SetActive(true);
        admob.Admob.Instance().removeNativeBanner("Native2");
    }

    public void Next()
    {
        LevelSelection.SetActive(false);
        LevelSelection2.SetActive(true);
    }

    public void Reverse()
    {
        LevelSelection2.SetActive(false);
        LevelSelection.SetActive(true);
    }

    /// <summary>
    /// Starts the game scene. If an interstitial is ready it is shown and the load waits one
    /// second; otherwise a new interstitial is requested and the scene loads at once.
    /// </summary>
    public void Ads()
    {
        Admob.Instance().showNativeBannerRelative(new AdSize(280, 250), AdPosition.BOTTOM_LEFT, 0, "ca-app-pub-0000000000000000/NATIVE2_UNIT_ID", "Native2");
        admob.Admob.Instance().showNativeBannerRelative(new AdSize(280, 250), AdPosition.BOTTOM_RIGHT, 0, "ca-app-pub-0000000000000000/NATIVE3_UNIT_ID", "Native3");

        if (admob.Admob.Instance().isInterstitialReady())
        {
            admob.Admob.Instance().showInterstitial();
            // Invoke finds Game2 by its name as a string, so renaming that method silently stops
            // the delayed load.
            Invoke("Game2", 1f);
        }
        else
        {
            admob.Admob.Instance().loadInterstitial();
            Game2();
        }
    }
    void Game2()
    {
        Application.LoadLevel("Game");
    }
    /// <summary>
    /// Sets up training: it sets static values on Fire and Gameplay, shows the training panel in
    /// place of the menu and turns the music off.
    /// </summary>
    public void MissionZero()
    {
        Fire.Range = 100;
        Gameplay.RocketsAllowed = 10;
        TrainingMission.SetActive(true);
        Menu.SetActive(false);
        BackGroundMusic.GetComponent<AudioSource>().enabled = false;

        // Each pass activates one button and then hides either button 2 or button 1. When button 1
        // is active in the hierarchy, button 2 is hidden again right after its own pass activates
        // it, so button 1 is the one left shown.
        foreach (GameObject TB in trainingButtons)
        {
            TB.SetActive(true);
            if (trainingButtons[1].activeInHierarchy)
            {
                trainingButtons[2].SetActive(false);
            }

            else if (trainingButtons[2].activeInHierarchy)
            {
                trainingButtons[1].SetActive(false);
            }
        }
    }

    /// <summary>
    /// Each MissionN button saves N as levelnumber, which SoldiersPerMission advances after a win.
    /// It then drops Native4, hides the first two level panels and shows the loading panel.
    /// </summary>
    public void Mission1()
    {
        
        PlayerPrefs.SetInt("levelnumber", 1);
        admob.Admob.Instance().removeNativeBanner("Native4");
        LevelSelection.SetActive(false);
        LevelSelection2.SetActive(false);
        Loading.SetActive(true);
    }
    public void Mission2()
    {
        
        PlayerPrefs.SetInt("levelnumber", 2);
        admob.Admob.Instance().removeNativeBanner("Native4");
        LevelSelection.SetActive(false);
        LevelSelection2.SetActive(false);
        Loading.SetActive(true);
    }

    public void Mission3()
    {

        PlayerPrefs.SetInt("levelnumber", 3);
        admob.Admob.Instance().removeNativeBanner("Native4");
        LevelSelection.SetActive(false);
        LevelSelection2.SetActive(false);
        Loading.SetActive(true);
    }

    public void Mission4()
    {
        PlayerPrefs.SetInt("levelnumber", 4);
        admob.Admob.Instance().removeNativeBanner("Native4");
        LevelSelection.SetActive(false);
        LevelSelection2.SetActive(false);
        Loading.SetActive(true);

    }

    public void Mission5()
    {
        
        PlayerPrefs.SetInt("levelnumber", 5);
        admob.Admob.Instance().removeNativeBanner("Native4");
        LevelSelection.SetActive(false);
        LevelSelection2.SetActive(false);
        Loading.SetActive(true);
    }

    public void Mission6()
    {
        
        PlayerPrefs.SetInt("levelnumber", 6);
        admob.Admob.Instance().removeNativeBanner("Native4");
        LevelSelection.SetActive(false);
        LevelSelection2.SetActive(false);
        Loading.SetActive(true);
    }

    public void Mission7()
    {
       
        PlayerPrefs.SetInt("levelnumber", 7);
        admob.Admob.Instance().removeNativeBanner("Native4");
        LevelSelection.SetActive(false);
        LevelSelection2.SetActive(false);
        Loading.SetActive(true);
    }
    public void Mission8()
    {
        
        PlayerPrefs.SetInt("levelnumber", 8);
        admob.Admob.Instance().removeNativeBanner("Native4");
        LevelSelection.SetActive(false);
        LevelSelection2.SetActive(false);
        Loading.SetActive(true);
    }
    public void Mission9()
    {
        
        PlayerPrefs.SetInt("levelnumber", 9);
        admob.Admob.Instance().removeNativeBanner("Native4");
        LevelSelection.SetActive(false);
        LevelSelection2.SetActive(false);
        Loading.SetActive(true);
    }

    public void Mission10()
    {
        
        PlayerPrefs.SetInt("levelnumber", 10);
        admob.Admob.Instance().removeNativeBanner("Native4");
        LevelSelection.SetActive(false);
        LevelSelection2.SetActive(false);
        Loading.SetActive(true);
    }

    public void Mission11()
    {
        
        PlayerPrefs.SetInt("levelnumber", 11);
        admob.Admob.Instance().removeNativeBanner("Native4");
        LevelSelection.SetActive(false);
        LevelSelection2.SetActive(false);
        Loading.SetActive(true);
    }
    public void Mission12()
    {
      
        PlayerPrefs.SetInt("levelnumber", 12);
        admob.Admob.Instance().removeNativeBanner("Native4");
        LevelSelection.SetActive(false);
        LevelSelection2.SetActive(false);
        Loading.SetActive(true);
    }
    public void Mission13()
    {
        
        PlayerPrefs.SetInt("levelnumber", 13);
        admob.Admob.Instance().removeNativeBanner("Native4");
        LevelSelection.SetActive(false);
        LevelSelection2.SetActive(false);
        Loading.SetActive(true);
    }
    public void Mission14()
    {
        
        PlayerPrefs.SetInt("levelnumber", 14);
        admob.Admob.Instance().removeNativeBanner("Native4");
        LevelSelection.SetActive(false);
        LevelSelection2.SetActive(false);
        Loading.SetActive(true);
    }

    public void Mission15()
    {
        
        PlayerPrefs.SetInt("levelnumber", 15);
        admob.Admob.Instance().removeNativeBanner("Native4");
        LevelSelection.SetActive(false);
        LevelSelection2.SetActive(false);
        Loading.SetActive(true);
    }
}
