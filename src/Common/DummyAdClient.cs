/*
 * Implements the interstitial client interface with methods that only write to the Unity log.
 * Nothing is loaded or shown, and no listener callback is made, so code using this client sees no
 * ad events.
 */
using UnityEngine;
using SDK.Common;

namespace SDK.Common
{
	internal class DummyAdClient : IntertitialAdClient
	{
		private IAdListener listener;

		public DummyAdClient(IAdListener listener)
		{
			this.listener = listener;
			Debug.Log("Created DummyAdClient");
		}

		public void setAdListener()
		{
			Debug.Log("Dummy set ads listener");
		}

		public void loadAds(string param)
		{
			Debug.Log("Dummy load ad with activity, param = " + param);
		}

		/// <summary>
		/// The parameterless load and show methods log a fixed Time_ads label in place of a value
		/// from the caller.
		/// </summary>
		public void loadAds()
		{
			Debug.Log("Dummy load ad with activity, param = Time_ads ");
		}

		public void loadAndShowAds(string param)
		{
			Debug.Log("Dummy load & show ad with activity, param = " + param);
		}

		public void showAds()
		{
			Debug.Log("Dummy show ad with activity, param = Time_ads");
		}

		public void showAds(string param)
		{
			Debug.Log("Dummy show ad with activity, param = " + param);
		}

		public void showTest(string str){
			Debug.Log ("Dummy " + str);
		}

		public void addDeviceTest(string str){
			Debug.Log ("Dummy add device test " + str);
		}
	}
}
