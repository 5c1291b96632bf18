/*
 * Forwards each rewarded-video call to a static method of a.a.AdConfig, with the Unity activity
 * first and the ad id, if any, after it. The listener given to the constructor reaches the Java
 * side only when setRewardedVideoListener wraps it in an AdRewardedListener proxy.
 */
using UnityEngine;
using SDK.Common;

namespace SDK.Android {

	/// <summary>
	/// Rewarded-video client calling static methods of the plugin's ad config class with the
	/// Unity activity; the Java side answers through an AdRewardedListener.
	/// </summary>
	internal class AndroidRewardedAdClient : RewardedAdClient
	{
		private AndroidJavaObject activity;
		private AndroidJavaClass ads;
		private RAdListener listener;

		public AndroidRewardedAdClient (RAdListener listener) {
			this.listener = listener;
			AndroidJavaClass jc = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
			activity = jc.GetStatic<AndroidJavaObject>("currentActivity") ;
			ads = new AndroidJavaClass("a.a.AdConfig");
		}

		void RewardedAdClient.setRewardedVideoListener () {
			ads.CallStatic("setRewardedVideoListener", activity, new AdRewardedListener(listener));
		}

		/// <summary>
		/// The info string is whatever the Java side answers, passed on unchanged.
		/// </summary>
		string RewardedAdClient.getRewardedAdsInfo () {
			return ads.CallStatic<string>("getRewardedAdsInfo", activity);
		}

		void RewardedAdClient.showRewarded () {
			ads.CallStatic("showRewarded", activity);
		}

		void RewardedAdClient.loadRewarded (string admob_video_ads_id) {
			ads.CallStatic("loadRewarded", activity, admob_video_ads_id);
		}

		void RewardedAdClient.loadAndShowRewarded (string admob_video_ads_id) {
			ads.CallStatic("loadAndShowRewarded", activity, admob_video_ads_id);
		}
	}
}
