namespace SDK.Common {
	/// <summary>
	/// Rewarded-video callbacks from the native side.
	/// </summary>
	public interface RAdListener
	{
		void onRewardedVideoAdFailedToLoad (string param);

		void onRewarded ();

		void onRewardedVideoAdLoaded ();

		void onVideoCloseWithOutRewarded ();
	}
}
