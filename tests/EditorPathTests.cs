/*
 * Runs each control with the platform set to the editor, so the factory hands out the Dummy
 * clients. It checks their log lines and their default answers.
 */
using SDK.Api;
using UnityEngine;
using Xunit;

/// <summary>
/// In the editor the controls reach the logging Dummy clients.
/// </summary>
public class EditorPathTests : HostTest
{
	public EditorPathTests () : base (RuntimePlatform.LinuxEditor) {
	}

	[Fact]
	public void SDKControlCallsReachDummyClient () {
		SDKControl sdk = new SDKControl ();
		sdk.LogEventFirebase ("Level_10", "Play_game");
		sdk.setDefaultAds ("home", "inter", "id-1", 1, 2, 3, 4, 5, 6);
		sdk.exitApp ();

		// Where the Android path would ask the Java side, the Dummy client answers false and an
		// empty string.
		Assert.False (sdk.isExitAdsLoad ());
		Assert.Equal (string.Empty, sdk.getMoreApp ());
		Assert.Contains ("Dummy call Log Event Firebase : Level_10  Play_game", log.ToString ());
		Assert.Contains ("Dummy Set Ads Default With Param: home type: inter ids: id-1", log.ToString ());
		Assert.Contains ("Dummy exit App", log.ToString ());
		// Building SDKControl and making the calls above must not start the SDK on the Dummy
		// client.
		Assert.DoesNotContain ("Dummy start SDK", log.ToString ());
	}

	[Fact]
	public void InterstitialAdControlCallsReachDummyClient () {
		InterstitialAdControl inter = new InterstitialAdControl ();
		inter.loadAndShowAds ("game_over");
		// The log line expected for loadTimeAds carries Time_ads as its param.
		inter.loadTimeAds ();

		Assert.Contains ("Dummy load & show ad with activity, param = game_over", log.ToString ());
		Assert.Contains ("Dummy load ad with activity, param = Time_ads", log.ToString ());
	}

	[Fact]
	public void RewaredAdControlCallsReachDummyClient () {
		RewaredAdControl rewarded = new RewaredAdControl ();
		rewarded.loadRewarded ("video-1");

		Assert.Equal (string.Empty, rewarded.getRewardedAdsInfo ());
		Assert.Contains ("Dummy load ad with activity, admob_video_ads_id = video-1", log.ToString ());
	}

	[Fact]
	public void BannerAdControlCallsReachDummyClient () {
		BannerAdControl banner = new BannerAdControl ();
		// The Dummy client logs the position as it was given.
		banner.showBanner (3);
		banner.hideBanner ();

		Assert.Contains ("Show Banner Ads with activity, position = 3", log.ToString ());
		Assert.Contains ("Dummy Hide Banner", log.ToString ());
	}
}
