/*
 * Acts as a startup screen: unless ads are unlocked, it initialises several ad networks and shows
 * a top banner, then after six seconds moves the banner to the bottom and loads scene 1.
 */
using admob;
using Heyzap;
using StartApp;
using UnityEngine;
using UnityEngine.Advertisements;

public class AdsScript : MonoBehaviour
{
	[SerializeField]
	private string BannerId;

	[SerializeField]
	private string InterstitialId;

	[SerializeField]
	private string unityid;

	[SerializeField]
	private string starapptid;

	[SerializeField]
	private string heyzappid;

	private void Start()
	{
		// GetInt returns 0 for a missing key, so ads run until "ADSUNLOCK" is stored nonzero.
		if (PlayerPrefs.GetInt("ADSUNLOCK") == 0)
		{
			Admob.Instance().initAdmob(BannerId, InterstitialId);
			Admob.Instance().loadInterstitial();
			Advertisement.Initialize(unityid);
			HeyzapAds.Start(heyzappid, 0);
			HZInterstitialAd.Fetch();
			StartAppWrapper.init();
			StartAppWrapper.loadAd();
			Admob.Instance().showBannerRelative(AdSize.MediumRectangle, AdPosition.TOP_CENTER, 0, "defaultBanner");
		}
		// Runs whether or not ads are unlocked, so scene 1 always loads.
		Invoke("LO", 6f);
	}

	private void LO()
	{
		if (PlayerPrefs.GetInt("ADSUNLOCK") == 0)
		{
			Admob.Instance().showBannerRelative(AdSize.MediumRectangle, AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
		}
		Application.LoadLevel(1);
	}
}
