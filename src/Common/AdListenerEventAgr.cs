namespace SDK.Common {
	/// <summary>
	/// Event data of the ad controls; a field with nothing to carry is empty.
	/// </summary>
	public class AdListenerEventAgr : System.EventArgs
	{
		public string adsType;
		public string param;
		public string error;
	}
}
