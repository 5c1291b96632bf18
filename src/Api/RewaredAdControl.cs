/*
 * Public wrapper for rewarded video ads, built like the interstitial control: a client comes from
 * SDKClientFactory with this object as its RAdListener, and the public methods delegate to it.
 * Callbacks come back through explicit RAdListener methods and are raised as events. Only the
 * failed-to-load event carries data; the other three send EventArgs.Empty.
 */
using System;
using UnityEngine;
using SDK.Common;
using SDK.Android;


namespace SDK.Api
{
	public class RewaredAdControl : RAdListener {

		private RewardedAdClient client;

		/// <summary>
		/// These events start with empty delegates, so raising one with no subscribers does nothing
		/// instead of throwing.
		/// </summary>
		public event System.EventHandler<AdListenerEventAgr> AdRewardedVideoAdFailedToLoad = delegate(object a, AdListenerEventAgr b){};
		public event System.EventHandler<System.EventArgs> AdRewardedFinish = delegate(object a, System.EventArgs b){};
		public event System.EventHandler<System.EventArgs> AdRewardedVideoAdLoaded = delegate(object a, System.EventArgs b){};
		public event System.EventHandler<System.EventArgs> AdRewardedVideoCloseWithoutRewarded = delegate(object a, System.EventArgs b){};

		public RewaredAdControl() {
			client = SDKClientFactory.GetRewardedAdClient(this);
		}


		public string getRewardedAdsInfo(){
			return client.getRewardedAdsInfo ();
		}

		public void setRewardedVideoListener(){
			client.setRewardedVideoListener();
		}

		public void loadRewarded(string admob_video_ads_id){
			client.loadRewarded(admob_video_ads_id);
		}

		public void loadAndShowRewarded(string admob_video_ads_id){
			client.loadAndShowRewarded(admob_video_ads_id);
		}

		public void showRewarded(){
			client.showRewarded();
		}


		/// <summary>
		/// The failure text arrives in param, and error stays empty.
		/// </summary>
		void RAdListener.onRewardedVideoAdFailedToLoad (string param1) {
			AdListenerEventAgr eventArgs = new AdListenerEventAgr();
			eventArgs.adsType = string.Empty;
			eventArgs.param = param1;
			eventArgs.error = string.Empty;

			AdRewardedVideoAdFailedToLoad (this, eventArgs);
		}

		void RAdListener.onRewarded () {
			AdRewardedFinish (this, System.EventArgs.Empty);
		}

		void RAdListener.onRewardedVideoAdLoaded () {
			AdRewardedVideoAdLoaded (this, System.EventArgs.Empty);
		}

		void RAdListener.onVideoCloseWithOutRewarded () {
			AdRewardedVideoCloseWithoutRewarded (this, System.EventArgs.Empty);
		}


	}
}
