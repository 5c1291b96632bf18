using SDK.Common;

namespace SDK.Api
{
	/// <summary>
	/// Game-facing banner wrapper; the position is handed to the client as it is.
	/// </summary>
	public class BannerAdControl {

		private BannerAdClient client;

		public BannerAdControl() {
			client = SDKClientFactory.GetBannerAdClient();
		}

		public void showBanner(int position){
			client.showBanner(position);
		}

		public void hideBanner(){
			client.hideBanner();
		}
	}
}
