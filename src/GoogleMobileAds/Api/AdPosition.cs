namespace GoogleMobileAds.Api
{
    /// Represents the position of an ad within an activity. 
    public enum AdPosition
    {
        /// The ad is positioned at the top of the activity.
        Top = 0,

        /// The ad is positioned at the bottom of the activity.
        Bottom = 1,

        /// The ad is positioned on the top-left corner of the activity.
        TopLeft = 2,

        /// The ad is positioned on the top-right corner of the activity.
        TopRight = 3,

        /// The ad is positioned on the bottom-left corner of the activity.
        BottomLeft = 4,

        /// The ad is positioned on the bottom-right corner of the activity.
        BottomRight = 5,

        /// The ad is positioned at the center of the activity.
        Center = 6,
    }
}
