/*
 * Once per finished race, disables TouchDeative, waits one second, then shows an interstitial,
 * alternating between AdMob and Chartboost via the saved "Value" preference.
 */
using UnityEngine;
using System.Collections;

public class MyAdsShown : MonoBehaviour {
	public GameObject TouchDeative;
	
	void Start () {
		
		TouchDeative.SetActive(true);
	}
	
	// Update is called once per frame
	void Update () {
		
		
		if(GameManager.Instance.RaceFinished)
		{
            Debug.Log("Ads ok");
			StartCoroutine("ShowAds");
            // Clearing the flag keeps the coroutine from restarting every frame.
            GameManager.Instance.RaceFinished = false;
		}
	
	}
	
	IEnumerator ShowAds()
	{
		TouchDeative.SetActive(false);
		yield return new WaitForSeconds(1);
		ShowAdsWhenReady();
	}

	void ShowAdsWhenReady()
	{
		
		// From the default 0, Chartboost shows and stores 1; then AdMob stores 2, so Chartboost
		// follows again.
		if(PlayerPrefs.GetInt("Value", 0) == 1)
		{
			AdsHandler.Instance.ShowAdmobInterstitial();
			PlayerPrefs.SetInt("Value", 2);
		}
		else
		{
			AdsHandler.Instance.ShowChartboost();
			PlayerPrefs.SetInt("Value", 1);
		}
		
	}
	

}
