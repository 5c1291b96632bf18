namespace SDK.Common {
	/// <summary>
	/// Banner client behind BannerAdControl.
	/// </summary>
	public interface BannerAdClient
	{
		void showBanner (int position);

		void hideBanner ();
	}
}
