// Stand-in for the native ad SDK behind the platform clients: it reaches no network and prints
// each step with its ad unit id.
using System;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Serves one banner or interstitial; an interstitial is loaded from LoadAd until it is shown or destroyed.
    /// </summary>
    internal class AdClient : IGoogleMobileAdsBannerClient, IGoogleMobileAdsInterstitialClient
    {
        string ad;
        bool loaded;

        public void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            ad = "banner " + adUnitId;
            Print("created, " + adSize + " at " + position);
        }

        public void CreateInterstitialAd(string adUnitId)
        {
            ad = "interstitial " + adUnitId;
            Print("created");
        }

        public void LoadAd(AdRequest request)
        {
            loaded = true;
            Print("loaded");
        }

        public bool IsLoaded() => loaded;

        public void ShowBannerView() => Print("shown");

        public void HideBannerView() => Print("hidden");

        public void DestroyBannerView() => Print("destroyed");

        public void ShowInterstitial()
        {
            Print(loaded ? "shown" : "nothing loaded to show");
            loaded = false;
        }

        public void DestroyInterstitial()
        {
            loaded = false;
            Print("destroyed");
        }

        void Print(string step) => Console.WriteLine(ad + ": " + step);
    }
}
