/*
 * Public entry point for SDK-wide services: starting the SDK, event tracking, exit ads, more-app
 * and rating data, default ad settings, and opening the store page. Most calls go straight to the
 * client that SDKClientFactory returns for this listener. Only the rating path touches Android
 * directly, through Unity's Java bridge. Finish and error callbacks are raised as the onFinish and
 * onError events.
 */
using UnityEngine;
using SDK.Common;
using SDK.Api;
using SDK.Android;


namespace SDK.Api
{
	public class SDKControl : ISDKListener {

		private SDKClient client;

		public event System.EventHandler<System.EventArgs> onFinish = delegate(object a, System.EventArgs b){};
		public event System.EventHandler<System.EventArgs> onError = delegate(object a, System.EventArgs b){};

		/// <summary>
		/// RateGame fills this in; it stays empty until then.
		/// </summary>
		public string packagename = string.Empty;

		public SDKControl() {
			client = SDKClientFactory.GetISDKClient(this);
		}

		public void startSDK() {
			client.startSDK();
		}

		#region Tracking Service

		public void initializeFirebaseTracking(string s1,string s2,string s3,string s4,string s5){
			client.initializeAppX (s1, s2, s3, s4, s5);
		}

		public void LogEventFirebase (string s1,string s2){
			client.logEvent (s1, s2);
		}

		#endregion

		public void  exitApp () {
			client.exitApp();
		}

		public void showTest (string str){
			client.showTest(str);
		}

		public void showExitAds (){
			client.showExitAds ();
		}
			
		public void loadExitAds (){
			client.loadExitAds ();
		}

		public bool isExitAdsLoad (){
			return client.isExitAdLoaded();
		}

		#region More App + Rate App

		public string getMoreApp (){
			return client.getMoreApp ();
		}

		public string getRatingDialog (){
			return client.getRatingDialog ();
		}

		#endregion

		public void setDefaultAds(string param, string type, string idads, int first, int next, int freAds, int freBottomAds, int back, int color){
			client.setDefaultAds (param, type, idads, first, next, freAds, freBottomAds, back, color);
		}

		public void setDefaultAdsAllParam(string type, string idads, int first, int next, int freAds, int freBottomAds, int back, int color){
			client.setDefaultAdsAllParam (type, idads, first, next, freAds, freBottomAds, back, color);
		}

		/// <summary>
		/// Reads the package name from the current Unity activity through AndroidJavaClass, so it
		/// only works when running in the Android player.
		/// </summary>
		string GetPackageName() { 
			AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"); 
			AndroidJavaObject cur = jc.GetStatic<AndroidJavaObject>("currentActivity"); 
			return cur.Call<string>("getPackageName"); 
		} 

		#region Event Ads Rating

		public void RateGame(){
			packagename = GetPackageName ();
			Application.OpenURL ("market://details?id="+packagename);
		}

		#endregion

		/// <summary>
		/// Both callbacks drop their arguments and raise their event with EventArgs.Empty.
		/// </summary>
		void ISDKListener.onFinish(int intfinish, string str) {
			onFinish (this, System.EventArgs.Empty);
		}

		void ISDKListener.onError(string str) {
			onError (this, System.EventArgs.Empty);
		}
	}
}
