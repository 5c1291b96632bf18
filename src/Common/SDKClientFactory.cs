/*
 * Chooses each client by Application.platform at the moment of the call. Android gets the bridge
 * clients, and any other platform gets the Dummy ones. A client made before the platform changes
 * keeps its kind, and the listener is passed into the client unchanged.
 */
using UnityEngine;
using SDK.Android;

namespace SDK.Common {
	/// <summary>
	/// Gives the Android clients on a device and the logging Dummy clients everywhere else.
	/// </summary>
	public class SDKClientFactory
	{
		public static IntertitialAdClient GetIAdClient (IAdListener listener) {
			if (Application.platform == RuntimePlatform.Android) {
				return new AndroidAdClient (listener);
			}
			return new DummyAdClient (listener);
		}

		public static RewardedAdClient GetRewardedAdClient (RAdListener listener) {
			if (Application.platform == RuntimePlatform.Android) {
				return new AndroidRewardedAdClient (listener);
			}
			return new DummyRewardedAdClient (listener);
		}

		public static SDKClient GetISDKClient (ISDKListener listener) {
			if (Application.platform == RuntimePlatform.Android) {
				return new AndroidSDKClient (listener);
			}
			return new DummyClient (listener);
		}

		public static BannerAdClient GetBannerAdClient () {
			if (Application.platform == RuntimePlatform.Android) {
				// Banner clients are built with no listener.
				return new AndroidBannerAdClient ();
			}
			return new DummyBannerAdClient ();
		}
	}
}
