namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents the positions on the screen where an AdView can be placed.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Banner placement on screen, passed when a banner view is created.
        /// </summary>
        Top,
        Bottom
    }

    /// <summary>
    /// Gender values
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// Unknown lets a request leave gender unspecified.
        /// </summary>
        Unknown,
        Male,
        Female
    }
}
