using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Plays Unity's part for the demo scene: the platform from the argument (`android`, else the
/// editor), the scene with DemoScript and its three more-app buttons, Start, then one line of
/// standard input a frame.
/// </summary>
public static class Program
{
	public static void Main (string[] args) {
		if (args.Length > 0 && args[0] == "android") {
			Application.platform = RuntimePlatform.Android;
		}
		// The player's package name, as the activity answers it.
		AndroidJavaObject.answers["getPackageName"] = "com.sdk.demo";
		DemoScript demo = BuildScene ();
		demo.SendMessage ("Start");
		for (string line; (line = Console.ReadLine ()) != null;) {
			Frame (demo, line);
		}
	}

	public static DemoScript BuildScene () {
		DemoScript demo = new GameObject ().AddComponent<DemoScript> ();
		demo.btn_mg1 = MoreAppButton ();
		demo.btn_mg2 = MoreAppButton ();
		demo.btn_mg3 = MoreAppButton ();
		return demo;
	}

	static Image MoreAppButton () {
		GameObject button = new GameObject ();
		button.AddComponent<Button> ();
		return button.AddComponent<Image> ();
	}

	/// <summary>
	/// `Escape` presses the back key for an Update, `btn_mg1`..`btn_mg3` clicks that button, and
	/// any other line is sent to DemoScript as a method name.
	/// </summary>
	public static void Frame (DemoScript demo, string line) {
		if (line == "Escape") {
			Input.keyDown = KeyCode.Escape;
			demo.SendMessage ("Update");
			Input.keyDown = KeyCode.None;
		} else if (line.StartsWith ("btn_mg")) {
			((Image)typeof(DemoScript).GetField (line).GetValue (demo)).GetComponent<Button> ().onClick.Invoke ();
		} else {
			demo.SendMessage (line);
		}
	}
}
