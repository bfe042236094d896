/// <summary>
/// Holds compile-time string constants for Google Play Games achievement and leaderboard
/// identifiers, so callers refer to each one by a fixed C# name instead of a literal. Because these
/// are const, their values are copied into every calling assembly at build time, so any caller must
/// be rebuilt after a value changes.
/// </summary>
public static class GPGSIds
{
	public const string achievement_60000_meters = "ACHIEVEMENT_60000_METERS_ID";
	public const string achievement_20000_meters = "ACHIEVEMENT_20000_METERS_ID";
	/// <summary>
	/// Separate from achievement_100000_points below; each of the two names has its own identifier
	/// string.
	/// </summary>
	public const string achievement_100000_pionts = "ACHIEVEMENT_100000_PIONTS_ID";
	public const string achievement_200000_meters = "ACHIEVEMENT_200000_METERS_ID";
	public const string achievement_30000_meters = "ACHIEVEMENT_30000_METERS_ID";
	public const string achievement_100000_points = "ACHIEVEMENT_100000_POINTS_ID";
	public const string achievement_80000_meters = "ACHIEVEMENT_80000_METERS_ID";
	public const string achievement_40000_meters = "ACHIEVEMENT_40000_METERS_ID";
	public const string achievement_15000_meters = "ACHIEVEMENT_15000_METERS_ID";
	public const string achievement_300_meters = "ACHIEVEMENT_300_METERS_ID";
	public const string achievement_150000_meters = "ACHIEVEMENT_150000_METERS_ID";
	/// <summary>
	/// The only leaderboard identifier here; every other constant is an achievement.
	/// </summary>
	public const string leaderboard_highest_points = "LEADERBOARD_HIGHEST_POINTS_ID";
	public const string achievement_100000_meters = "ACHIEVEMENT_100000_METERS_ID";
	public const string achievement_5000_meters = "ACHIEVEMENT_5000_METERS_ID";
	public const string achievement_1000000_points = "ACHIEVEMENT_1000000_POINTS_ID";
	public const string achievement_10000_meters = "ACHIEVEMENT_10000_METERS_ID";
}
