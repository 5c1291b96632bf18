using System;
using System.IO;
using UnityEngine;
using Xunit;

// The tests share the platform, the bridge's record and the console, so they run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Plays the host for one test: sets the platform, empties the bridge and reads back the log.
/// </summary>
public abstract class HostTest
{
	protected const string Activity = "com.unity3d.player.UnityPlayer.currentActivity";

	protected StringWriter log = new StringWriter ();

	protected HostTest (RuntimePlatform platform) {
		Application.platform = platform;
		AndroidJavaObject.calls.Clear ();
		AndroidJavaObject.answers.Clear ();
		Console.SetOut (log);
	}
}
