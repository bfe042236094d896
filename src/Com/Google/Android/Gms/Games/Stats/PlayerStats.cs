/*
 * Declares read-only player statistics getters: session length and count, churn and spending
 * probabilities, percentiles, purchase count, days since last played, and projected spend.
 */
using Com.Google.Android.Gms.Games.Stats;

namespace Com.Google.Android.Gms.Games.Stats
{
	public interface PlayerStats
	{
		float getAverageSessionLength();
		
		float getChurnProbability();
		
		int getDaysSinceLastPlayed();
		
		int getNumberOfPurchases();
		
		int getNumberOfSessions();
		
		float getSessionPercentile();
		
		float getSpendPercentile();
		
		float getSpendProbability();
		
		float getHighSpenderProbability();
		
		float getTotalSpendNext28Days();
	}
}
