using UnityEngine;
using SDK.Common;

namespace SDK.Android {
	/// <summary>
	/// Java proxy for the plugin's SDK start listener interface; the method names must match the
	/// Java side exactly, or calls are not routed.
	/// </summary>
	internal class SDKListener : AndroidJavaProxy {

		private ISDKListener listener = null;

		internal SDKListener (ISDKListener listener) : base("a.a.SDKListener") 
		{
			this.listener = listener;
		}

		private void onFinish (int intfinish, string str) 
		{
			this.listener.onFinish(intfinish, str);
		}

		private void onError (string str) 
		{
			this.listener.onError(str);
		}

	}
}
