/*
 * Implements the rewarded client with log-only methods and an empty info string. No rewarded
 * callback is ever raised, so RewaredAdControl's events never fire through this client.
 */
using UnityEngine;

namespace SDK.Common {
	internal class DummyRewardedAdClient : RewardedAdClient
	{
		private RAdListener listener;

		public DummyRewardedAdClient(RAdListener listener)
		{
			this.listener = listener;
			Debug.Log("Created DummyRewardedClient");
		}

		public void setRewardedVideoListener()
		{
			Debug.Log("Dummy set rewarded ads listener");
		}

		/// <summary>
		/// Returns string.Empty without logging, unlike the other methods here.
		/// </summary>
		public string getRewardedAdsInfo(){

			return string.Empty;
		}

		public void showRewarded(){
			Debug.Log("Dummy show rewared ad with activity");
		}

		public void loadRewarded(string admob_video_ads_id)
		{
			Debug.Log("Dummy load ad with activity, admob_video_ads_id = " + admob_video_ads_id);
		}

		public void loadAndShowRewarded(string admob_video_ads_id)
		{
			Debug.Log("Dummy load & show rewared ad with activity, admob_video_ads_id = " + admob_video_ads_id);
		}
	}
}
