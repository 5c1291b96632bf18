/*
 * Rewarded-video operations, implemented by the Android client on a device and by a Dummy client
 * elsewhere.
 */
namespace SDK.Common {
	/// <summary>
	/// Rewarded-video client behind RewaredAdControl.
	/// </summary>
	public interface RewardedAdClient
	{
		void setRewardedVideoListener ();

		string getRewardedAdsInfo ();

		void showRewarded ();

		void loadRewarded (string admob_video_ads_id);

		void loadAndShowRewarded (string admob_video_ads_id);
	}
}
