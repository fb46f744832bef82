// Stand-in for the Google Mobile Ads plugin for Unity: reaches no network, prints each call.
using System;

namespace GoogleMobileAds.Api;

public enum AdSize { SmartBanner }

public enum AdPosition { Bottom }

public class AdRequest
{
    public class Builder
    {
        public AdRequest Build()
        {
            return new AdRequest();
        }
    }
}

// What a banner and an interstitial share: each loads and shows the ad it was made for.
public class AdView
{
    protected string ad;

    public void LoadAd(AdRequest request)
    {
        Console.WriteLine(ad + " loaded");
    }

    public void Show()
    {
        Console.WriteLine(ad + " shown");
    }
}

public class InterstitialAd : AdView
{
    public InterstitialAd(string adUnitId)
    {
        ad = "AdMob interstitial " + adUnitId;
    }
}

public class BannerView : AdView
{
    public BannerView(string adUnitId, AdSize size, AdPosition position)
    {
        ad = "AdMob banner " + adUnitId + " " + size + " at " + position;
    }

    public void Hide()
    {
        Console.WriteLine(ad + " hidden");
    }
}
