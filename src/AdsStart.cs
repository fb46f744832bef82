using UnityEngine;

// On an object of the first scene: hands the Inspector's tracker and ad IDs to AdsHandler and
// starts every ad before any other script shows one.
public class AdsStart : MonoBehaviour {
	public GoogleAnalyticsV3 GoogleAnalytics;
	public string AdmobBanner;
	public string AdmobIntstl;
	public string LbIntstl;
	
	void Awake () {
		
		AdsHandler.Instance.lcGoogleAnalytics = GoogleAnalytics;
		AdsHandler.Instance.lcAdmobBanner = AdmobBanner;
		AdsHandler.Instance.lcAdmobIntstl = AdmobIntstl;
		AdsHandler.Instance.lcLbIntstl = LbIntstl;
		AdsHandler.Instance.InitializeAds();
	}
}
