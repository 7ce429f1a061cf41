namespace GoogleMobileAds.Api
{
    /// <summary>
    /// A request for an ad, made by its Builder.
    /// </summary>
    public class AdRequest
    {
        AdRequest()
        {
        }

        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    /// <summary>
    /// The size of a banner ad.
    /// </summary>
    public class AdSize
    {
        /// <summary>
        /// The standard 320x50 banner.
        /// </summary>
        public static readonly AdSize Banner = new AdSize(320, 50);

        readonly int width, height;

        AdSize(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        public override string ToString() => width + "x" + height;
    }
}
