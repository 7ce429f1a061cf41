// Does Unity's part: sets up the component as a scene would, sends it Start and Update frames,
// then calls the Share helpers as the game's buttons do.
using System.Reflection;

var ads = new AdmobAdds { BannerID = args[0], InterstitialID = args[1] };
Unity.Send(ads, "Start");
ads.MainMenu_Banner = true;
Unity.Send(ads, "Update");
AdmobAdds.Hide_Banner();
ads.MainMenu_Banner = false;
ads.GameOver_Interstitial = true;
Unity.Send(ads, "Update");
Unity.Send(ads, "Update");
AdmobAdds.Hide_Interstitial();
Unity.Send(ads, "Update");

Share.share();
Share.InitializeAds();
Share.DisplayAdmob();
Share.DisplayInmobi();
Share.HideAllAds();
Share.leadBoltInstertitial();
Share.leadBoltWall();
Share.ShowAdmob();

/// <summary>
/// Sends a message to a script by name, as Unity sends Start and Update.
/// </summary>
public static class Unity
{
    public static void Send(object script, string message) =>
        script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);
}
