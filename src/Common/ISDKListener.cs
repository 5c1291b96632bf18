namespace SDK.Common {
	/// <summary>
	/// Callbacks of the native SDK start.
	/// </summary>
	public interface ISDKListener
	{
		void onFinish (int intfinish, string str);

		void onError (string str);
	}
}
