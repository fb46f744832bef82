/*
 * Each test's constructor runs AdsStart's Awake and sends Console output into a StringWriter,
 * which Printed reads back and clears. Tests check the printed lines of the SDK stubs. AdsHandler,
 * GameManager and PlayerPrefs keep their state from test to test.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class: AdsHandler, GameManager and PlayerPrefs are shared by every test.
public class AdsTests
{
    readonly StringWriter output = new StringWriter();

    public AdsTests()
    {
        Console.SetOut(output);
        // xUnit builds a new AdsTests for each test, so Awake and InitializeAds run again before
        // every test.
        new AdsStart { GoogleAnalytics = new GoogleAnalyticsV3(), AdmobBanner = "banner", AdmobIntstl = "interstitial", LbIntstl = "placement" }.SendMessage("Awake");
    }

    // What was printed since the last call.
    string Printed()
    {
        var text = output.ToString();
        // Clearing the buffer makes the next Printed return only text printed after this call.
        output.GetStringBuilder().Clear();
        return text;
    }

    [Fact]
    public void AwakeStartsEveryAd()
    {
        var text = Printed();
        // Only the start and end of Awake's output are fixed, so whatever comes between them may
        // vary.
        Assert.StartsWith("Chartboost interstitial cached at Default\nAdMob banner banner SmartBanner at Bottom loaded\nAdMob banner banner SmartBanner at Bottom shown\nAdMob interstitial interstitial loaded\n", text);
        Assert.EndsWith("Analytics session started\n", text);
    }

    [Fact]
    public void ShowsChartboostThenAdmobAfterRaces()
    {
        // Seeding 7 shows that the first ad resets the count to 1 rather than adding to it.
        PlayerPrefs.SetInt("Value", 7);
        var touch = new GameObject();
        var ads = new MyAdsShown { TouchDeative = touch };
        ads.SendMessage("Start");
        Assert.True(touch.activeSelf);
        Printed();
        ads.Frame(1);
        // A frame in which no race has finished prints nothing.
        Assert.Equal("", Printed());

        GameManager.Instance.RaceFinished = true;
        ads.Frame(1);
        Assert.False(GameManager.Instance.RaceFinished);
        Assert.False(touch.activeSelf);
        Assert.Equal("Ads ok\n", Printed());
        // The Chartboost ad appears one frame after "Ads ok", not in the same frame.
        ads.Frame(1);
        Assert.Equal("Chartboost interstitial shown at Default\n", Printed());
        Assert.Equal(1, PlayerPrefs.GetInt("Value", 0));

        GameManager.Instance.RaceFinished = true;
        ads.Frame(1);
        ads.Frame(1);
        // The second finished race shows the AdMob interstitial instead, and the count becomes 2.
        Assert.Equal("Ads ok\nAdMob interstitial interstitial shown\n", Printed());
        Assert.Equal(2, PlayerPrefs.GetInt("Value", 0));
    }

    [Fact]
    public void HidesAndShowsBanner()
    {
        Printed();
        AdsHandler.Instance.HideAdmob();
        AdsHandler.Instance.VisibleAdmob();
        Assert.Equal("AdMob banner banner SmartBanner at Bottom hidden\nAdMob banner banner SmartBanner at Bottom shown\n", Printed());
    }

    [Fact]
    public void ShowsLeadboltInterstitialThroughJava()
    {
        AdsHandler.Instance.ShowLeadboltInterstitial();
        // Nothing was cleared before this call, so the constructor's output still comes first and
        // only the end is checked.
        Assert.EndsWith("AndroidAds.showLeadBoltInterstitial(placement)\n", Printed());
    }

    [Fact]
    public void LogsScreenAndEventAndEndsSession()
    {
        Printed();
        AdsHandler.Instance.LogScreenGoogleAnalytic("Garage");
        AdsHandler.Instance.LogEventGoogleAnalytic("Play");
        AdsHandler.Instance.EndGoogleAnalyticSession();
        // Logging a screen also sets SCREEN_NAME on the tracker, and events carry the fixed
        // category ButtonTap.
        Assert.Equal("Analytics screen Garage\nAnalytics tracker SCREEN_NAME = Garage\nAnalytics event ButtonTap / Play\nAnalytics session ended\n", Printed());
    }
}
