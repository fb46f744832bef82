using UnityEngine;
using GoogleMobileAds.Api;

using ChartboostSDK;

/// <summary>
/// Plain class, not a MonoBehaviour, so Unity never calls its Start or Update; one shared object is
/// created on first use of Instance.
/// </summary>
public class AdsHandler {


    // Ad Counter
    public int ShowAdCounter;

    public bool AdmobAdsFlag = true;

    public bool FirstTimeFlag;   // it means first time is true

    // Assign Heyzap Scene name and Chartboost and leadbolt scene name ! 
    public string lcHeyzapAndAdmobScene = "";
    public string lcCbAndLBIntstlScene = "";
    public string lcLeadboltAlertScene = "";

    // Assign Ads ID 
    public string lcAdmobBanner;
    public string lcAdmobIntstl;
    public string lcLbAlert;
    public string lcLbIntstl;
    public string lcHeyzapPubId;

    // Google Analytics
    public GoogleAnalyticsV3 lcGoogleAnalytics;


    // Whether First Scene Start or Move to Next Scene , True means Show Ads , False Not Show Ads
    public bool FirstSceneAdsShuffle;
    public bool FirstSceneAdsFlag;

    // Whether Last Scene Start or Exit from last Scene
    public bool LastSceneAdsShuffle;
    public bool LastSceneAdsFlag;

    public bool HeyzapAdsFlag;

    private BannerView banner;
    public InterstitialAd interstitial;

    public AndroidJavaClass adTest;
    public AndroidJavaObject _adTestObj;
    public AndroidJavaObject obj;

    // Singleton Instance
    static AdsHandler instance;
    public static AdsHandler Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new AdsHandler();
            }
            return instance;
        }
    }

    private AdsHandler()
    {
    }


    void Start()
    {

    }

    void Update()
    {

    }


    // Initialize with all ads
    public void InitializeAds()
    {
        // The ad ID fields and lcGoogleAnalytics must be set before this runs. The banner and
        // interstitial are built from those IDs, and StartSession fails if the tracker is null.
        InitializeChartboost();
        InitializeAdmobBanner();
        InitializeAdmobInterstitial();
        loadAndroidNative();
        StartGoogleAnalyticSession();
    }

    void InitialzieHeyzap()
    {
    }

    //Call interstitial ads from heyzap
    public void ShowHeyzApp()
    {
    }

    // Initialize chartboost
    public void InitializeChartboost()
    {
        // Caches an interstitial up front so ShowChartboost has one ready to display.
        Chartboost.cacheInterstitial(CBLocation.Default);
    }

    //Called chartboost interstitial ads
    public void ShowChartboost()
    {
        Chartboost.showInterstitial(CBLocation.Default);
    }

    //Initialize Admob Banner
    public void InitializeAdmobBanner()
    {
        // Banner is shown right after its load is requested. VisibleAdmob and HideAdmob need this
        // to have run first, since banner is null until then.
        banner = new BannerView(lcAdmobBanner, AdSize.SmartBanner, AdPosition.Bottom);
        banner.LoadAd(createAdRequest());
        banner.Show();
    }

    //setup admob 
    public void InitializeAdmobInterstitial()
    {
        interstitial = new InterstitialAd(lcAdmobIntstl);
        // Loaded only once here, so ShowAdmobInterstitial needs this to have run.
        interstitial.LoadAd(createAdRequest());
    }

    //Called admob interstitial
    public void ShowAdmobInterstitial()
    {
        interstitial.Show();
    }

    // Create Admob Request
    private AdRequest createAdRequest()
    {
        return new AdRequest.Builder().Build();
    }

    // Visible Admob.............
    public void VisibleAdmob()
    {
        banner.Show();
    }

    // Hide Admob.............
    public void HideAdmob()
    {
        banner.Hide();
    }

    public void ShowLeadboltAlert()
    {
    }

    //Called leadbolt interstitial
    public void ShowLeadboltInterstitial()
    {
        // Fetches obj again so the Java call still has a target if InitializeAds was never called.
        loadAndroidNative();
        obj.Call("showLeadBoltInterstitial", lcLbIntstl);
    }

    //Load android native for making session for leadbolt 
    public void loadAndroidNative()
    {
        // Android only. The static "instance" method is called before the "_instance" field is
        // read, and later calls go through obj.
        adTest = new AndroidJavaClass("com.dorrivex.monster.truck.race.AndroidAds");
        _adTestObj = adTest.CallStatic<AndroidJavaObject>("instance");
        obj = adTest.GetStatic<AndroidJavaObject>("_instance");
    }
	
	// Google Analytic.......
	
	public void StartGoogleAnalyticSession()
    {
		lcGoogleAnalytics.StartSession();
	}
	
	public void EndGoogleAnalyticSession()
    {
		lcGoogleAnalytics.Dispose();
	}
	
	public void LogScreenGoogleAnalytic(string screenName)
    {
		lcGoogleAnalytics.LogScreen(screenName);
		// Also stores the screen name on the tracker so later hits carry it.
		lcGoogleAnalytics.SetOnTracker(Fields.SCREEN_NAME, screenName);
	}
	
	public void LogEventGoogleAnalytic(string eventName)
    {
		// Every event is filed under "ButtonTap", with eventName as the action.
		lcGoogleAnalytics.LogEvent(new EventHitBuilder().SetEventCategory("ButtonTap").SetEventAction(eventName));
	}

}
