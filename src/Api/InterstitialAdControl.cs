/*
 * Public wrapper for interstitial ads: the constructor gets a client from SDKClientFactory,
 * passing itself as the listener, and every public call is delegated to that client. Client
 * callbacks come back through the explicit IAdListener methods, which pack them into
 * AdListenerEventAgr and raise AdLoaded, AdError or AdDismissed. adsType is always left empty.
 */
using System;
using UnityEngine;
using SDK.Common;
using SDK.Android;

namespace SDK.Api
{
	public class InterstitialAdControl : IAdListener {

		private IntertitialAdClient client;

		/// <summary>
		/// Each event starts with an empty handler, so raising it needs no null check even when
		/// nothing has subscribed.
		/// </summary>
		public event System.EventHandler<AdListenerEventAgr> AdLoaded = delegate(object a, AdListenerEventAgr b){};
		public event System.EventHandler<AdListenerEventAgr> AdError = delegate(object a, AdListenerEventAgr b){};
		public event System.EventHandler<AdListenerEventAgr> AdDismissed = delegate(object a, AdListenerEventAgr b){};

		public InterstitialAdControl() {
			client = SDKClientFactory.GetIAdClient(this);
		}

		public void setAdListener(){
			client.setAdListener();
		}

		public void loadAds(string param){
			client.loadAds(param);
		}

		public void loadTimeAds(){
			client.loadAds();
		}

		public void showTimeAds(){
			client.showAds();
		}

		public void LoadAndShowTimeAds(){
			client.showAds ();
		}

		public void loadAndShowAds(string param){
			client.loadAndShowAds(param);
		}

		public void showAds(string param){
			client.showAds(param);
		}

		public void showTest(string str){
			client.showTest(str);
		}

		public void addDeviceTest(string str){
			client.addDeviceTest(str);
		}

		/// <summary>
		/// The explicit implementation keeps these callbacks off the public surface, so callers see
		/// only the events.
		/// </summary>
		void IAdListener.onLoaded (string param1){
			AdListenerEventAgr eventArgs = new AdListenerEventAgr();
			eventArgs.adsType = string.Empty;
			eventArgs.param = param1;
			eventArgs.error = string.Empty;

			AdLoaded (this, eventArgs);
		}

		void IAdListener.onError (string param1, string error1) {
			AdListenerEventAgr eventArgs = new AdListenerEventAgr();
			eventArgs.adsType = string.Empty;
			eventArgs.param = param1;
			eventArgs.error = error1;

			AdError (this, eventArgs);
		}

		void IAdListener.onDismissed (string param1) {
			AdListenerEventAgr eventArgs = new AdListenerEventAgr();
			eventArgs.adsType = string.Empty;
			eventArgs.param = param1;
			eventArgs.error = string.Empty;

			AdDismissed (this, eventArgs);
		}

	}
}
