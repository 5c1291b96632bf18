namespace SDK.Common {
	/// <summary>
	/// Gives the logging Dummy clients.
	/// </summary>
	public class SDKClientFactory
	{
		public static IntertitialAdClient GetIAdClient (IAdListener listener) {
			return new DummyAdClient (listener);
		}

		public static RewardedAdClient GetRewardedAdClient (RAdListener listener) {
			return new DummyRewardedAdClient (listener);
		}

		public static SDKClient GetISDKClient (ISDKListener listener) {
			return new DummyClient (listener);
		}

		public static BannerAdClient GetBannerAdClient () {
			return new DummyBannerAdClient ();
		}
	}
}
