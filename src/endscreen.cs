/*
 * Runs the level-end scene. Awake resets the time scale and shows the loading panel. Start saves
 * progress through UtilZz, swaps in the complete or fail panel, unlocks a level on a win and,
 * while the ADSUNLOCK preference is 0, shows an interstitial and a banner. The public methods load
 * other scenes.
 */
using System.Xml.Serialization;
using System.Security.Cryptography;
using UnityEngine;
using admob;
using UnityEngine.Advertisements;
using UnityEngine.SocialPlatforms;
using Heyzap;

public class endscreen : MonoBehaviour {



	public GameObject LvlComp,LvlFail,Loading;

	void Awake(){
		Time.timeScale = 1;
		Loading.SetActive (true);
	}
	void Start () {
				UtilZz.SerializeObject (UtilZz.ins);

		if (UtilZz.ins.isCurrLevelCleared) {
			Loading.SetActive (false);
			LvlComp.SetActive (true);
			// Unlocks one more level only when the cleared level is beyond the highest one
			// unlocked, and saves again afterwards.
			if (UtilZz.ins.Current_Lvl > UtilZz.ins.Total_Lvl_Unlocked) {
				UtilZz.ins.Total_Lvl_Unlocked++;	
			}
			UtilZz.SerializeObject (UtilZz.ins);


			if (PlayerPrefs.GetInt ("ADSUNLOCK") == 0) {


				// The first ready network shows its ad. The fail branch tries the same networks in
				// a different order.
				if (Advertisement.IsReady()) {
					Advertisement.Show();
				} else if (HZInterstitialAd.IsAvailable()) {
					HZInterstitialAd.Show();
				} else if (Admob.Instance().isInterstitialReady()) {
					Admob.Instance().showInterstitial();
				}
			}
		} else {
			

			if (PlayerPrefs.GetInt ("ADSUNLOCK") == 0) {
				if (HZInterstitialAd.IsAvailable ()) {
					HZInterstitialAd.Show ();
				} else if (Advertisement.IsReady ()) {
					Advertisement.Show ();
				} else if (Admob.Instance ().isInterstitialReady ()) {
					Admob.Instance ().showInterstitial ();
				}
			}

			Loading.SetActive (false);
			LvlFail.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("ADSUNLOCK") == 0) {

			Admob.Instance ().showBannerRelative (AdSize.MediumRectangle, AdPosition.BOTTOM_LEFT, 0, "defaultBanner");

		}
	
	}
	/// <summary>
	/// Removes the banner Start shows, by its name, plus a native banner.
	/// </summary>
	void removeAll_L_Ads(){

		Admob.Instance().removeNativeBanner("Native2");
		Admob.Instance ().removeBanner ("defaultBanner");
	}
	
	public void GotoNextLevel(){

		// Level 16 stays unchanged, so 15 becomes 16 and goes to scene 0 below. Any level above 16
		// wraps to 1.
		if (UtilZz.ins.Current_Lvl < 16) {
			UtilZz.ins.Current_Lvl++;
		}else if(UtilZz.ins.Current_Lvl>16){
			UtilZz.ins.Current_Lvl = 1;
		}

		
		UtilZz.SerializeObject (UtilZz.ins);

		if(UtilZz.ins.Current_Lvl == 16){
			Application.LoadLevel(0);
			return;
		}
		// This is set only on the path that loads scene 1, and saved first.
		UtilZz.ins.isFromNext = true;
		UtilZz.SerializeObject(UtilZz.ins);
		Application.LoadLevel(1);
	}

	public void GotoMainMenu(){
		Loading.SetActive (true);
		Application.LoadLevel (0);
		
	}
	public void goto_Sniper(){
		Application.OpenURL ("market://details?id=com.example.shooterapp");
	}
	

	
	public void replayCurrLvl(){
		Loading.SetActive (true);
		Application.LoadLevel(2);	

	}
}
