/*
 * Receives rewarded-video callbacks from Java through AndroidJavaProxy, which invokes methods by
 * matching name, and passes each one straight to the wrapped RAdListener.
 */
using UnityEngine;

using SDK.Common;

namespace SDK.Android{	
	internal class AdRewardedListener : AndroidJavaProxy {
		
		private SDK.Common.RAdListener listener = null;
		
		internal AdRewardedListener (SDK.Common.RAdListener listener) : base("a.a.RewardedVideoListener") 
		{
			this.listener = listener;
		}

		/// <summary>
		/// Java finds these methods by name, so renaming one stops that callback from reaching C#.
		/// </summary>
		private void onRewarded () 
		{
			listener.onRewarded ();
		}

		private void onRewardedVideoAdLoaded () 
		{
			listener.onRewardedVideoAdLoaded ();
		}

		private void onVideoCloseWithOutRewarded () 
		{
			listener.onVideoCloseWithOutRewarded ();
		}

		private void onRewardedVideoAdFailedToLoad (string param) 
		{
			listener.onRewardedVideoAdFailedToLoad (param);
		}		

		
	}
}
