using System;
using System.IO;
using Xunit;

// AdmobAdds keeps its ads in static fields and every stand-in prints to the one console.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class JobTests
{
    /// <summary>
    /// Output of one LeadBolt call: the UnityPlayer class, its currentActivity, the wrapper built
    /// on that activity, loadAd and Dispose.
    /// </summary>
    const string LeadBolt = "new com.unity3d.player.UnityPlayer()\ncom.unity3d.player.UnityPlayer.currentActivity\n"
        + "new com.unity.wrapper.LeadBoltUnity(com.unity3d.player.UnityPlayer.currentActivity)\n"
        + "com.unity.wrapper.LeadBoltUnity.loadAd(YOUR_LEADBOLT_SECTION_ID)\ncom.unity.wrapper.LeadBoltUnity.Dispose()\n";

    static string Run(Action job)
    {
        // Console.WriteLine ends lines with the writer's NewLine, so setting it keeps the expected
        // "\n" strings valid on every platform.
        var output = new StringWriter { NewLine = "\n" };
        // The console is never restored; each Run replaces the writer again.
        Console.SetOut(output);
        job();
        return output.ToString();
    }

    static AdmobAdds Start()
    {
        // These ids appear in every printed line, as "banner B" and "interstitial I".
        var ads = new AdmobAdds { BannerID = "B", InterstitialID = "I" };
        Unity.Send(ads, "Start");
        return ads;
    }

    [Fact]
    public void StartCreatesAndLoadsBothAdsAndDestroysThoseOfAnEarlierStart()
    {
        // The first Start leaves ads in place, so the captured second Start prints their destroyed
        // lines first.
        Start();
        Assert.Equal("banner B: destroyed\nbanner B: created, 320x50 at Top\nbanner B: loaded\n"
            + "interstitial I: destroyed\ninterstitial I: created\ninterstitial I: loaded\n", Run(() => Start()));
    }

    [Fact]
    public void UpdateShowsTheBannerAndTheLoadedInterstitialOnce()
    {
        var ads = Start();
        ads.MainMenu_Banner = true;
        Assert.Equal("banner B: shown\n", Run(() => Unity.Send(ads, "Update")));
        ads.MainMenu_Banner = false;
        ads.GameOver_Interstitial = true;
        // Across two Updates the interstitial is shown once and loaded again.
        Assert.Equal("interstitial I: shown\ninterstitial I: loaded\n", Run(() => { Unity.Send(ads, "Update"); Unity.Send(ads, "Update"); }));
    }

    [Fact]
    public void LoadAndHideBanner()
    {
        Start();
        Assert.Equal("banner B: shown\nbanner B: hidden\n", Run(() => { AdmobAdds.Load_Banner(); AdmobAdds.Hide_Banner(); }));
    }

    [Fact]
    public void LoadAndHideInterstitialThenUpdateShowsNothing()
    {
        var ads = Start();
        Assert.Equal("interstitial I: shown\ninterstitial I: loaded\ninterstitial I: destroyed\n",
            Run(() => { AdmobAdds.Load_Interstitial(); AdmobAdds.Hide_Interstitial(); }));
        ads.GameOver_Interstitial = true;
        // An empty string means Update shows nothing after Hide_Interstitial.
        Assert.Equal("", Run(() => Unity.Send(ads, "Update")));
    }

    [Fact]
    public void InitializeKeepsThePluginInstanceWithItsPublisherId()
    {
        Assert.EndsWith("Plugins.instance().initializeAdMob(YOUR_ADMOB_PUBLISHER_ID_1)\n", Run(Share.InitializeAds));
        // A returned Java object is named after its call line, so this names the instance() call.
        Assert.EndsWith("Plugins.instance()", Share.jObject.ToString());
        Assert.EndsWith("Plugins.instance().initializeAdMob(YOUR_ADMOB_PUBLISHER_ID_2)\n", Run(Share.InitializeAdmob));
        Assert.EndsWith("Plugins.instance()", Share.jObject.ToString());
    }

    [Fact]
    public void DisplayAndHideCallTheInitializedPlugin()
    {
        Run(Share.InitializeAds);
        var plugin = Share.jObject + ".";
        Assert.Equal(plugin + "showAdMob()\n" + plugin + "showInMobi()\n" + plugin + "hideAdMob()\n" + plugin + "hideInMobi()\n",
            Run(() => { Share.DisplayAdmob(); Share.DisplayInmobi(); Share.HideAllAds(); }));
    }

    [Fact]
    public void ShareCallsThePluginInstanceWithoutInitialize()
    {
        // Clearing jObject shows that share does not rely on an earlier InitializeAds.
        Share.jObject = null;
        Assert.EndsWith("Plugins.instance().ShareOnClick()\n", Run(Share.share));
    }

    [Fact]
    public void LeadBoltLoadsOnTheCurrentActivityAndDisposes()
    {
        Assert.Equal(LeadBolt + LeadBolt, Run(() => { Share.leadBoltInstertitial(); Share.leadBoltWall(); }));
    }

    [Fact]
    public void ShowAdmobLeavesTheInitializedPluginAlone()
    {
        Run(Share.InitializeAds);
        var kept = Share.jObject;
        var plugin = kept + ".";
        Assert.EndsWith(plugin + "initializeAdMob(YOUR_ADMOB_PUBLISHER_ID_2)\n" + plugin + "showAdMob()\n", Run(Share.ShowAdmob));
        // ShowAdmob prints an initializeAdMob call but must not replace the stored object.
        Assert.Same(kept, Share.jObject);
    }
}
