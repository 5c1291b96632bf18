namespace SDK.Common {
	/// <summary>
	/// Interstitial client behind InterstitialAdControl; the overloads with no param stand for
	/// the time ads.
	/// </summary>
	public interface IntertitialAdClient
	{
		void setAdListener ();

		void loadAds (string param);

		void loadAds ();

		void loadAndShowAds (string param);

		void showAds ();

		void showAds (string param);

		void showTest (string str);

		void addDeviceTest (string str);
	}
}
