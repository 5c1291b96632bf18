/*
 * Forwards every interstitial call to a static method of the Java class a.a.AdConfig, always
 * passing the Unity activity first and the string argument, if any, after it. The constructor
 * resolves the activity and the class once, and every later call reuses them. The listener given
 * to the constructor is only stored; it reaches the Java side when setAdListener wraps it in an
 * AdListener proxy.
 */
using UnityEngine;
using SDK.Common;

namespace SDK.Android {

	/// <summary>
	/// Interstitial client calling static methods of the plugin's ad config class with the Unity
	/// activity; the Java side answers through an AdListener.
	/// </summary>
	internal class AndroidAdClient : IntertitialAdClient
	{
		private AndroidJavaObject activity;
		private AndroidJavaClass ads;
		private IAdListener listener;

		public AndroidAdClient (IAdListener listener) {
			this.listener = listener;
			AndroidJavaClass jc = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
			activity = jc.GetStatic<AndroidJavaObject>("currentActivity") ;
			ads = new AndroidJavaClass("a.a.AdConfig");
		}

		/// <summary>
		/// Only this call hands the stored listener to the Java side, so load, error and dismissal
		/// callbacks can come back only after it.
		/// </summary>
		void IntertitialAdClient.setAdListener () {
			ads.CallStatic("setAdListener", activity, new AdListener(listener));
		}

		void IntertitialAdClient.loadAds (string param) {
			ads.CallStatic("loadAds", activity, param);
		}

		void IntertitialAdClient.loadAds () {
			ads.CallStatic("loadAds", activity);
		}

		void IntertitialAdClient.loadAndShowAds (string param) {
			ads.CallStatic("loadAndShowAds", activity, param);
		}

		void IntertitialAdClient.showAds () {
			ads.CallStatic("showAds", activity);
		}

		void IntertitialAdClient.showAds (string param) {
			ads.CallStatic("showAds", activity, param);
		}

		void IntertitialAdClient.showTest (string str) {
			ads.CallStatic("showTest", activity, str);
		}

		void IntertitialAdClient.addDeviceTest (string str) {
			ads.CallStatic("addDeviceTest", activity, str);
		}
	}
}
