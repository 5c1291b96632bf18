/*
 * Implements SDKClient with methods that only log and return fixed values, so SDKControl calls
 * finish without touching Java. Queries report no exit ad and return empty strings, and no
 * listener callback is ever made.
 */
using UnityEngine;
using SDK.Common;

namespace SDK.Common
{
	internal class DummyClient : SDKClient
	{
		private ISDKListener listener;

		public DummyClient(ISDKListener listener)
		{
			this.listener = listener;
			Debug.Log("Created DummyClient");
		}

		public void startSDK() {
			Debug.Log("Dummy start SDK");
		}

		#region Tracking Service

		public void initializeAppX(string s1,string s2,string s3,string s4,string s5){
			Debug.Log ("Dummy call tracking Firebase");
		}

		public void logEvent (string s1,string s2){
			Debug.Log ("Dummy call Log Event Firebase : "+ s1+"  "+s2);
		}

		#endregion

		public void  exitApp () {
			Debug.Log ("Dummy exit App");
		}

		public void showTest(string str) {
			Debug.Log ("Dummy show Test :  " + str);
		}

		public void showExitAds() {
			Debug.Log ("Dummy Show exit ads");
		}

		public void loadExitAds() {
			Debug.Log ("Dummy Load exit ads");
		}

		/// <summary>
		/// This always returns false, so DemoScript's Escape handling always falls through to
		/// Application.Quit.
		/// </summary>
		public bool isExitAdLoaded() {
			Debug.Log ("Dummy Load exit ads false !");
			return false;
		}

		public string getMoreApp() {
			Debug.Log ("Dummy Load data more app !");
			return string.Empty;
		}
		/// <summary>
		/// DemoScript's Start reads string.Empty as meaning there is no rating content.
		/// </summary>
		public string getRatingDialog() {
			Debug.Log ("Get Data to popup Rate !");
			return string.Empty;
		}
			
		/// <summary>
		/// Only the string arguments reach the log; the integer settings are ignored.
		/// </summary>
		public void setDefaultAds(string param, string type, string idads, int first, int next, int freAds, int freBottomAds, int back, int color){
			Debug.Log ("Dummy Set Ads Default With Param: " + param+" type: "+type+" ids: "+ idads);
		}

		public void setDefaultAdsAllParam(string type, string idads, int first, int next, int freAds, int freBottomAds, int back, int color){
			Debug.Log ("Dummy Set Ads Default With All Param- Type= " + type + " ids: " + idads);
		}

	}
}
