/*
 * Runs each control with the platform set to Android, so the factory hands out the bridge clients,
 * then plays the Java side. It sets answers before the calls that read them. After a call that
 * hands over a proxy, it invokes that proxy's methods by name. The checks compare the bridge's log
 * lines and the events the controls raise.
 */
using System.Collections.Generic;
using System.Linq;
using SDK.Api;
using UnityEngine;
using Xunit;

/// <summary>
/// On a device the controls reach the plug-in's Java side; the test plays that side, answering
/// typed calls and invoking the proxies handed to it.
/// </summary>
public class AndroidPathTests : HostTest
{
	/// <summary>
	/// Event names in the order they were raised, so the assertions check order as well as
	/// presence.
	/// </summary>
	private List<string> raised = new List<string> ();

	public AndroidPathTests () : base (RuntimePlatform.Android) {
	}

	/// <summary>
	/// The proxy that the last call handed to the Java side after the activity.
	/// </summary>
	static AndroidJavaProxy HandedProxy () {
		// Takes the last recorded call's second argument. It must therefore follow straight after
		// startSDK, setAdListener or setRewardedVideoListener, with no other bridge call in
		// between.
		return (AndroidJavaProxy)AndroidJavaObject.calls.Last ().args[1];
	}

	[Fact]
	public void SDKControlReachesJavaSideAndRaisesItsCallbacks () {
		AndroidJavaObject.answers["isExitAdLoaded"] = true;
		AndroidJavaObject.answers["getRatingDialog"] = "Rate us";
		// The expected OpenURL line after RateGame is built from this package name.
		AndroidJavaObject.answers["getPackageName"] = "com.sdk.demo";
		SDKControl sdk = new SDKControl ();
		sdk.onFinish += (s, e) => raised.Add ("finish");
		sdk.onError += (s, e) => raised.Add ("error");

		sdk.LogEventFirebase ("Level_10", "Play_game");
		sdk.exitApp ();
		sdk.startSDK ();
		AndroidJavaProxy proxy = HandedProxy ();
		// The arguments are passed by reflection, so their count and types must fit the proxy
		// method's int and string parameters.
		proxy.Invoke ("onFinish", 1, "done");
		proxy.Invoke ("onError", "no network");
		sdk.RateGame ();

		Assert.Equal ("a.a.SDKListener", proxy.javaInterface);
		Assert.Equal (new[] { "finish", "error" }, raised);
		Assert.True (sdk.isExitAdsLoad ());
		Assert.Equal ("Rate us", sdk.getRatingDialog ());
		// Activity is the name that the bridge stub gives to UnityPlayer's currentActivity field,
		// and it is how that object prints in the log line.
		Assert.Contains ("Java call a.a.AdConfig.logEvent(" + Activity + ", Level_10, Play_game)", log.ToString ());
		Assert.Contains ("Java call a.a.AdConfig.exitApp(" + Activity + ")", log.ToString ());
		Assert.Contains ("Application.OpenURL: market://details?id=com.sdk.demo", log.ToString ());
	}

	[Fact]
	public void InterstitialAdControlRaisesEventsThroughAdListener () {
		InterstitialAdControl inter = new InterstitialAdControl ();
		inter.AdLoaded += (s, e) => raised.Add ("loaded " + e.param);
		inter.AdError += (s, e) => raised.Add ("error " + e.param + " " + e.error);
		inter.AdDismissed += (s, e) => raised.Add ("dismissed " + e.param);

		// This comes before setAdListener, so that HandedProxy reads setAdListener's call as the
		// last one.
		inter.loadAndShowAds ("game_over");
		inter.setAdListener ();
		AndroidJavaProxy proxy = HandedProxy ();
		proxy.Invoke ("onLoaded", "game_over");
		proxy.Invoke ("onError", "game_over", "no fill");
		proxy.Invoke ("onDismissed", "game_over");

		Assert.Contains ("Java call a.a.AdConfig.loadAndShowAds(" + Activity + ", game_over)", log.ToString ());
		Assert.Equal (new[] { "loaded game_over", "error game_over no fill", "dismissed game_over" }, raised);
	}

	[Fact]
	public void RewaredAdControlRaisesEventsThroughAdRewardedListener () {
		RewaredAdControl rewarded = new RewaredAdControl ();
		rewarded.AdRewardedVideoAdFailedToLoad += (s, e) => raised.Add ("failed " + e.param);
		rewarded.AdRewardedFinish += (s, e) => raised.Add ("rewarded");
		rewarded.AdRewardedVideoAdLoaded += (s, e) => raised.Add ("loaded");
		rewarded.AdRewardedVideoCloseWithoutRewarded += (s, e) => raised.Add ("closed");

		rewarded.setRewardedVideoListener ();
		AndroidJavaProxy proxy = HandedProxy ();
		proxy.Invoke ("onRewardedVideoAdLoaded");
		proxy.Invoke ("onRewarded");
		proxy.Invoke ("onVideoCloseWithOutRewarded");
		proxy.Invoke ("onRewardedVideoAdFailedToLoad", "video-1");

		Assert.Equal (new[] { "loaded", "rewarded", "closed", "failed video-1" }, raised);
	}

	[Fact]
	public void BannerAdControlReachesJavaSideWithActivity () {
		BannerAdControl banner = new BannerAdControl ();
		// The position is passed through unchanged, and the log line shows it as the argument
		// after the activity.
		banner.showBanner (2);
		banner.hideBanner ();

		Assert.Contains ("Java call a.a.AdConfig.showBanner(" + Activity + ", 2)", log.ToString ());
		Assert.Contains ("Java call a.a.AdConfig.hideBanner(" + Activity + ")", log.ToString ());
	}
}
