namespace GoogleMobileAds.Common
{
    /// <summary>
    /// This interface is represents callbacks that are going to be triggered by Ad clients.
    /// </summary>
    internal interface IAdListener
    {
        void FireAdLoaded();

        void FireAdFailedToLoad(string message);

        void FireAdOpened();
      
        /// <summary>
        /// Closing fires before Closed, so listeners can react while the ad is still going away.
        /// </summary>
        void FireAdClosing();
        
        void FireAdClosed();
        
        void FireAdLeftApplication();
    }
}
