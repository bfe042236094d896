/*
 * Counts the current mission's kills in static counters, which Start zeroes on every load, and
 * ends the mission once all four counts equal the targets in Gameplay. WaitForSuccess then waits
 * five seconds and hides the in-game controls. It shows the success dialog and raises the saved
 * level by one, up to 15, unlocking a weapon at 6 and 11. Finally it shows one full-screen ad from
 * the first provider that has one.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Advertisements;
using Heyzap;
using StartApp;
using admob;



public class SoldiersPerMission : MonoBehaviour {

    public GameObject SuccessDialouge;
    public static int EnemySoldier = 0, TruckGuns = 0, FighterJet = 0, Missile = 0;
    public GameObject stats,back,health;
    public GameObject[] FireBut = new GameObject[15];
    public GameObject[] Missions = new GameObject[15];
    public GameObject[] OtherButtonPanel;
    bool Ads = false;

    // Use this for initialization
    void Start()
    {

        EnemySoldier = 0;
        TruckGuns = 0;
        FighterJet = 0;
        Missile = 0;


    }

    // Update is called once per frame
    void Update()
    {

        // While the counts stay equal, this check starts another coroutine every frame. The Ads
        // flag limits the level change and the ad to the first run that finishes.
        if (EnemySoldier == Gameplay.SoldiersToKill && TruckGuns == Gameplay.TrucksToDestroy && FighterJet == Gameplay.FighterJetToDestroy && Missile == Gameplay.MissileToDestroy)
        {
            StartCoroutine("WaitForSuccess");
        }


    }

    IEnumerator WaitForSuccess()
    {
        yield return new WaitForSeconds(5);

        foreach (GameObject button in FireBut)
        {
            button.SetActive(false);
        }

        stats.SetActive(false);
        back.SetActive(false);
        health.SetActive(false);
        SuccessDialouge.SetActive(true);
        foreach (GameObject mission in Missions)
        {
            mission.SetActive(false);
        }

        foreach (GameObject OB in OtherButtonPanel)
        {
            OB.SetActive(false);
        }
      
        if (!Ads)
        {

            // Example: winning with levelnumber 5 saves 6 and unlocks the shotgun; a saved value
            // of 11 or more also unlocks the crossbow. At 15 the value stays the same.
            if(PlayerPrefs.GetInt("levelnumber") < 15)
            {
                PlayerPrefs.SetInt("levelnumber", PlayerPrefs.GetInt("levelnumber") + 1);

                if (PlayerPrefs.GetInt("levelnumber") >= 6)
                {
                    PlayScreen.ShotGunUnlock = true;
                }
                if (PlayerPrefs.GetInt("levelnumber") >= 11)
                {
                    PlayScreen.CrossBowunlock = true;
                }

            }

                else if(PlayerPrefs.GetInt("levelnumber") == 15)
            {
                PlayerPrefs.SetInt("levelnumber", PlayerPrefs.GetInt("levelnumber"));
            }

            // Providers are tried in a fixed order. The final fallback loads and shows without
            // first checking that an ad is ready.
            if (Advertisement.IsReady())
            {
                Advertisement.Show();
            }

         else  if (Admob.Instance().isInterstitialReady())
            {
                Admob.Instance().showInterstitial();
                // A new interstitial is requested right after one is shown, so one can be ready
                // for the next win.
                Admob.Instance().loadInterstitial();
            }

  
            


            else if (HZInterstitialAd.IsAvailable())
            {
                HZInterstitialAd.fetch();
                HZInterstitialAd.show();
            }

            else
            {
                StartAppWrapper.loadAd();
                StartAppWrapper.showAd();

            }

            // Shows the large Native3 banner beside the success dialog. Setting Ads stops the
            // coroutines still waiting from advancing the level again.
            Admob.Instance().showNativeBannerRelative(new AdSize(280, 250), AdPosition.BOTTOM_RIGHT, 0, "ca-app-pub-0000000000000000/NATIVE3_UNIT_ID", "Native3");
            Ads = true;
        }
    }
}
