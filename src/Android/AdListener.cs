/*
 * Bridges a Java listener interface to C#: Java calls the proxy's methods by name, and each call
 * is forwarded unchanged to the wrapped IAdListener.
 */
using UnityEngine;
using SDK.Common;

namespace SDK.Android {
	internal class AdListener : AndroidJavaProxy {

		private IAdListener listener = null;

		internal AdListener (IAdListener listener) : base("a.a.AdsListener") 
		{
			this.listener = listener;
		}

		private void onLoaded (string param) 
		{
			listener.onLoaded(param);
		}

		private void onError (string param, string error) 
		{
			this.listener.onError(param, error);
		}

		private void onDismissed (string param) 
		{
			this.listener.onDismissed(param);
		}

	}
}
