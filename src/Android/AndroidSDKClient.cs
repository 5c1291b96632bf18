/*
 * Forwards general SDK calls to static methods of a.a.AdConfig: start, analytics events, exit and
 * exit ads, more-app and rating data, and default ad settings. Each call passes the Unity activity
 * first. The constructor resolves the activity and the class once. startSDK is the only call here
 * that hands over a proxy, an SDKListener wrapping the stored listener, so onFinish and onError
 * can come back only after it. Typed calls return the Java side's answer as it is.
 */
using UnityEngine;
using SDK.Common;

namespace SDK.Android {

	/// <summary>
	/// General SDK client calling static methods of the plugin's ad config class with the Unity
	/// activity; the Java side answers the start through an SDKListener.
	/// </summary>
	internal class AndroidSDKClient : SDKClient
	{
		private AndroidJavaObject activity;
		private AndroidJavaClass ads;
		private ISDKListener listener;

		public AndroidSDKClient (ISDKListener listener) {
			this.listener = listener;
			AndroidJavaClass jc = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
			activity = jc.GetStatic<AndroidJavaObject>("currentActivity") ;
			ads = new AndroidJavaClass("a.a.AdConfig");
		}

		void SDKClient.startSDK () {
			ads.CallStatic("startSDK", activity, new SDKListener(listener));
		}

		void SDKClient.initializeAppX (string s1, string s2, string s3, string s4, string s5) {
			ads.CallStatic("initializeAppX", activity, s1, s2, s3, s4, s5);
		}

		void SDKClient.logEvent (string s1, string s2) {
			ads.CallStatic("logEvent", activity, s1, s2);
		}

		void SDKClient.exitApp () {
			ads.CallStatic("exitApp", activity);
		}

		void SDKClient.showTest (string str) {
			ads.CallStatic("showTest", activity, str);
		}

		void SDKClient.showExitAds () {
			ads.CallStatic("showExitAds", activity);
		}

		void SDKClient.loadExitAds () {
			ads.CallStatic("loadExitAds", activity);
		}

		/// <summary>
		/// The bridge gives false for a bool call that has no answer, so the exit ad counts as not
		/// loaded unless the Java side answers true.
		/// </summary>
		bool SDKClient.isExitAdLoaded () {
			return ads.CallStatic<bool>("isExitAdLoaded", activity);
		}

		string SDKClient.getMoreApp () {
			return ads.CallStatic<string>("getMoreApp", activity);
		}

		string SDKClient.getRatingDialog () {
			return ads.CallStatic<string>("getRatingDialog", activity);
		}

		/// <summary>
		/// The ints go into the call's argument array in this order, after activity, param, type
		/// and idads, and the Java side receives them in that order.
		/// </summary>
		void SDKClient.setDefaultAds (string param, string type, string idads, int first, int next, int freAds, int freBottomAds, int back, int color) {
			ads.CallStatic("setDefaultAds", activity, param, type, idads, first, next, freAds, freBottomAds, back, color);
		}

		void SDKClient.setDefaultAdsAllParam (string type, string idads, int first, int next, int freAds, int freBottomAds, int back, int color) {
			ads.CallStatic("setDefaultAdsAllParam", activity, type, idads, first, next, freAds, freBottomAds, back, color);
		}
	}
}
