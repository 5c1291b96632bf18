namespace SDK.Common {
	/// <summary>
	/// Interstitial callbacks from the native side, one per ad event.
	/// </summary>
	public interface IAdListener
	{
		void onLoaded (string param);

		void onError (string param, string error);

		void onDismissed (string param);
	}
}
