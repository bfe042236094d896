/*
 * When the named vehicle enters the trigger, waits four seconds, hides the HUD, shows MissionFail,
 * and shows one interstitial ad from the first ready network, plus a native banner.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Advertisements;

public class mission10failed : MonoBehaviour {
	public GameObject MissionFail;
	public GameObject FireBut;
	public GameObject stats;
	public GameObject back;
	public GameObject zoom;
	public GameObject health;
	/// <summary>
	/// Set after the first ad attempt, so later triggers show the failure screen without showing
	/// more ads.
	/// </summary>
	bool Ads ;


	// Use this for initialization
	void Start () {
		Ads = false;
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.name == "AVMT300")
		{
			

			StartCoroutine ("WaitForDelay");

		}
	}
	IEnumerator WaitForDelay()
	{
		
		yield return new WaitForSeconds (4f);
		zoom.SetActive (false);
		stats.SetActive (false);
		back.SetActive (false);
		FireBut.SetActive (false);
		health.SetActive (false);
		MissionFail.SetActive (true);
		
		if (!Ads)
		{
			// The networks are tried in order; the final branch loads and shows an ad without
			// checking whether it is ready.
			if (Advertisement.IsReady())
			{
				
				Advertisement.Show();
			}
			else if (admob.Admob.Instance().isInterstitialReady())
			{
				
				admob.Admob.Instance().showInterstitial();      
				// Requests the next interstitial right after the current one is shown.
				admob.Admob.Instance().loadInterstitial();  
			}
			else if (Heyzap.HZInterstitialAd.IsAvailable())
			{
				Heyzap.HZInterstitialAd.fetch ();
				Heyzap.HZInterstitialAd.show();
			}
			else
				
			{   
				
				StartApp.StartAppWrapper.loadAd ();
				StartApp.StartAppWrapper.showAd ();
			}
			admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280,250), admob.AdPosition.BOTTOM_LEFT, 0,"ca-app-pub-0000000000000000/0000000000","Native3");
			Ads = true;
		}
	}
}
