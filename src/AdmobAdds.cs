/*
 * Requests a top banner and an interstitial in Start, then each frame shows the banner while
 * MainMenu_Banner is set and shows the interstitial once GameOver_Interstitial is set and an ad
 * has loaded. Both ad objects are static, so the static show and hide methods act on whatever
 * Start last created.
 */
using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;

public class AdmobAdds: MonoBehaviour{


	public bool MainMenu_Banner;
		public bool GameOver_Interstitial;

	public string BannerID;
	public string InterstitialID;
	static BannerView bannerView;
	static InterstitialAd interstitial;
	private void _LoadBanner(){
		if (bannerView != null) bannerView.Destroy();
		bannerView = new BannerView(BannerID, AdSize.Banner, AdPosition.Top);

		AdRequest request = new AdRequest.Builder().Build();
		// Load the banner with the request.

		bannerView.LoadAd(request);
	}
	private void _LoadInterstitial(){
		if (interstitial != null) interstitial.Destroy();
		interstitial = new InterstitialAd(InterstitialID);
		AdRequest request = new AdRequest.Builder().Build();
		interstitial.LoadAd(request);
	}
	void Start () {
		_LoadBanner();
		_LoadInterstitial();

	}
		void Update () {
			if (MainMenu_Banner == true) {
	
				Load_Banner ();
			}		

			if (GameOver_Interstitial == true) {
				// The flag stays set across frames until an ad has loaded; clearing it after
				// showing makes each setting of the flag produce one show.
				if (interstitial.IsLoaded ()) {
					Load_Interstitial ();
					GameOver_Interstitial = false;
				}
			
			}
	}
	/// <summary>
	/// Shows the ad loaded earlier, then requests a fresh one for the next show.
	/// </summary>
	public static void Load_Interstitial(){
			interstitial.Show();
		AdRequest request = new AdRequest.Builder().Build();
		interstitial.LoadAd(request);
	}
	public static void Load_Banner(){
		bannerView.Show();
	}
	public static void Hide_Banner(){
		bannerView.Hide();
	}
	public static void Hide_Interstitial(){
		interstitial.Destroy();
	}
}
