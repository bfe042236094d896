// Stand-ins for the ad plugins (Unity Ads, AdMob, Heyzap, StartApp), written from the scripts'
// calls. No network serves ads here: each call writes one log line naming the network, the call
// and its arguments. Unity Ads is never ready and Heyzap never available; an AdMob interstitial is
// ready only after loadInterstitial, and the next show uses it up.
using UnityEngine;

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		public static bool IsReady()
		{
			Debug.Log( "UnityAds IsReady() -> false" );
			return false;
		}

		public static void Show() { Debug.Log( "UnityAds Show()" ); }
	}
}

namespace admob
{
	public enum AdPosition { BOTTOM_LEFT, BOTTOM_RIGHT }

	public class AdSize
	{
		readonly int width, height;
		public AdSize( int width, int height ) { this.width = width; this.height = height; }
		public override string ToString() { return width + "x" + height; }
	}

	public class Admob
	{
		static readonly Admob instance = new Admob();
		bool loaded;

		public static Admob Instance() { return instance; }

		internal void Reset() { loaded = false; }

		public void showNativeBannerRelative( AdSize size, AdPosition position, int marginY, string adUnitId, string name )
		{
			Debug.Log( "AdMob showNativeBannerRelative(" + size + ", " + position + ", " + marginY + ", " + adUnitId + ", " + name + ")" );
		}

		public void removeNativeBanner( string name ) { Debug.Log( "AdMob removeNativeBanner(" + name + ")" ); }

		public bool isInterstitialReady()
		{
			Debug.Log( "AdMob isInterstitialReady() -> " + ( loaded ? "true" : "false" ) );
			return loaded;
		}

		public void loadInterstitial()
		{
			Debug.Log( "AdMob loadInterstitial()" );
			loaded = true;
		}

		public void showInterstitial()
		{
			Debug.Log( "AdMob showInterstitial()" );
			loaded = false;
		}
	}
}

namespace Heyzap
{
	public static class HZInterstitialAd
	{
		public static bool IsAvailable()
		{
			Debug.Log( "Heyzap IsAvailable() -> false" );
			return false;
		}

		public static void fetch() { Debug.Log( "Heyzap fetch()" ); }
		public static void show() { Debug.Log( "Heyzap show()" ); }
	}
}

namespace StartApp
{
	public static class StartAppWrapper
	{
		public static void loadAd() { Debug.Log( "StartApp loadAd()" ); }
		public static void showAd() { Debug.Log( "StartApp showAd()" ); }
	}
}
