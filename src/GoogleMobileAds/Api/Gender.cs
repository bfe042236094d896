namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Unknown is 0, so an unset Gender reads as Unknown.
    /// </summary>
    public enum Gender
    {
        /// Unknown gender.
        Unknown = 0,

        /// The user is male.
        Male = 1,

        /// The user is female.
        Female = 2,
    }
}
