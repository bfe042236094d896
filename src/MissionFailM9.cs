/*
 * When an object named Fighter enters the trigger, it shows the fail panel at once. Five seconds
 * later it shows one interstitial, trying Unity Ads, AdMob, Heyzap and then StartApp, followed by
 * an AdMob native banner.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;
using StartApp;
using Heyzap;

public class MissionFailM9 : MonoBehaviour {
	
	public GameObject MissionFail;
	bool Ads;
	// Use this for initialization
	void Start () {
		Ads = false;}
	
	// Update is called once per frame
	void Update () 
	{
		
	}
	void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.name ==  "Fighter") {
			// The coroutine only delays the ads, so the panel activation below is not held back by
			// it.
			StartCoroutine ("WaitForDelay");
			MissionFail.SetActive (true);
		}
	}
	IEnumerator WaitForDelay()
	{
		yield return new WaitForSeconds (5f);


		// Ads stays true after the first run, so repeated Fighter entries never show a second
		// round of ads.
		if (!Ads) {
			if (Advertisement.IsReady ()) {
				Advertisement.Show ();
			} else if (admob.Admob.Instance ().isInterstitialReady ()) {
				admob.Admob.Instance ().showInterstitial ();
				admob.Admob.Instance ().loadInterstitial ();
			} else if (HZInterstitialAd.IsAvailable ()) {
				HZInterstitialAd.fetch ();
				HZInterstitialAd.show ();
			} else {
				StartAppWrapper.loadAd();
				StartAppWrapper.showAd();} 
			admob.Admob.Instance ().showNativeBannerRelative (new admob.AdSize (280, 250), admob.AdPosition.BOTTOM_LEFT, 0, "YOUR_ADMOB_NATIVE_AD_UNIT_ID", "Native3");
			Ads = true;
		}
	}
}
