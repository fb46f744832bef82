// Plays the engine's part: the first scene's objects, Awake, Start and frames over three races;
// then the calls of the game's other scripts.
using UnityEngine;

var adsStart = new AdsStart
{
    GoogleAnalytics = new GoogleAnalyticsV3(),
    AdmobBanner = "ca-app-pub-3940256099942544/6300978111",   // Google's test ad units
    AdmobIntstl = "ca-app-pub-3940256099942544/1033173712",
    LbIntstl = "race_end"
};
var myAdsShown = new MyAdsShown { TouchDeative = new GameObject() };
adsStart.SendMessage("Awake");
myAdsShown.SendMessage("Start");

for (int race = 1; race <= 3; race++)
{
    GameManager.Instance.RaceFinished = true;
    myAdsShown.Frame(1);
    myAdsShown.Frame(1);
}

AdsHandler.Instance.HideAdmob();
AdsHandler.Instance.VisibleAdmob();
AdsHandler.Instance.ShowLeadboltInterstitial();
AdsHandler.Instance.LogScreenGoogleAnalytic("MainMenu");
AdsHandler.Instance.LogEventGoogleAnalytic("Play");
AdsHandler.Instance.EndGoogleAnalyticSession();
