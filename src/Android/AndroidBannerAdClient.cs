/*
 * Shows and hides a banner by calling static Java methods on the class named in the constructor,
 * passing the current Unity activity, which is captured once at construction.
 */
using UnityEngine;
using SDK.Common;

namespace SDK.Android {

	internal class AndroidBannerAdClient : BannerAdClient
	{
		private AndroidJavaObject activity;
		private AndroidJavaClass ads;

		public AndroidBannerAdClient () {
			AndroidJavaClass jc = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
			activity = jc.GetStatic<AndroidJavaObject>("currentActivity") ;
			ads = new AndroidJavaClass("a.a.AdConfig");
		}

		void BannerAdClient.showBanner (int position) {
			ads.CallStatic("showBanner", activity, position);
		}

		void BannerAdClient.hideBanner () {
			ads.CallStatic("hideBanner", activity);
		}
	}
}
