// Stand-ins for the Google plugin types and the FoW namespace that the scripts name but never
// call: types only.
namespace FoW
{
	/// <summary>The namespace only: CameraObject names it and calls nothing in it.</summary>
	public static class FogOfWar { }
}

namespace GoogleMobileAds.Api
{
	public enum PurchaseResolutionType { }
}

namespace Com.Google.Android.Gms.Common.Api
{
	public class Status { }

	public class PendingResult<R> { }

	public class GoogleApiClient { }
}

namespace Com.Google.Android.Gms.Games.Stats
{
	public class Stats_LoadPlayerStatsResultObject { }
}
