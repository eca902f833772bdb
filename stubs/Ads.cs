// Stand-ins for the AdMob, Unity Ads, Heyzap and StartApp plug-ins: an interstitial is ready once loaded, and shown ads are printed.
using System;

namespace admob {
	public enum AdSize { MediumRectangle }
	public enum AdPosition { TOP_CENTER, BOTTOM_LEFT }

	public class Admob {
		static Admob ins = new ();
		bool ready;
		public static Admob Instance () => ins;
		public void initAdmob (string banner, string interstitial) { }
		public void loadInterstitial () => ready = true;
		public bool isInterstitialReady () => ready;
		public void showInterstitial () { ready = false; Console.WriteLine ("AdMob interstitial"); }
		public void showBannerRelative (AdSize s, AdPosition p, int y, string name) => Console.WriteLine ("AdMob banner " + p);
		public void removeBanner (string name) => Console.WriteLine ("AdMob removed " + name);
		public void removeNativeBanner (string name) => Console.WriteLine ("AdMob removed " + name);
	}
}

namespace UnityEngine.Advertisements {
	public static class Advertisement {
		static bool ready;
		/// <summary>
		/// Makes an ad ready at once; real Unity Ads loads ads in the background after
		/// initializing, so IsReady is false at first.
		/// </summary>
		public static void Initialize (string id) => ready = true;
		public static bool IsReady () => ready;
		public static void Show () { ready = false; Console.WriteLine ("Unity Ads interstitial"); }
	}
}

namespace Heyzap {
	public static class HeyzapAds {
		public static void Start (string id, int options) { }
	}

	public static class HZInterstitialAd {
		static bool ready;
		public static void Fetch () => ready = true;
		public static bool IsAvailable () => ready;
		public static void Show () { ready = false; Console.WriteLine ("Heyzap interstitial"); }
	}
}

namespace StartApp {
	public static class StartAppWrapper {
		public static void init () { }
		public static void loadAd () { }
	}
}
