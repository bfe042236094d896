using System;

namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Carries only a message, with no error code to branch on.
    /// </summary>
    public class AdFailedToLoadEventArgs : EventArgs
    {
        /// <summary>
        /// Gets a human readable message describing the request error. This
        /// information exists to help publishers diagnose their integration. It
        /// is not recommended for programmatic parsing.
        /// </summary>
        /// <value>The message.</value>
        public string Message { get; set; }
    }
}
