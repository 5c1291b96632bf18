using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The demo scene as the example host joins it: Start, button clicks, the back key and Update.
/// </summary>
public class DemoScriptTests : HostTest
{
	public DemoScriptTests () : base (RuntimePlatform.Android) {
	}

	/// <summary>
	/// ConstantSdk is read once a run, at its first use: here, on the Android path, with three
	/// more-app entries whose icons the test writes.
	/// </summary>
	static DemoScriptTests () {
		Application.platform = RuntimePlatform.Android;
		AndroidJavaObject.answers["getMoreApp"] = string.Format ("[{{\"icon\": \"{0}\", \"url\": \"https://a\"}}, {{\"icon\": \"{1}\", \"url\": \"https://b\"}}, {{\"icon\": \"{2}\", \"url\": \"https://c\"}}]", Icon (8, 4), Icon (16, 9), Icon (2, 30));
		RuntimeHelpers.RunClassConstructor (typeof(ConstantSdk).TypeHandle);
	}

	/// <summary>
	/// Writes the head of a PNG file, signature and header chunk, that holds its size.
	/// </summary>
	static string Icon (int width, int height) {
		string path = Path.GetTempFileName ();
		File.WriteAllBytes (path, new byte[] { 0x89, 80, 78, 71, 13, 10, 26, 10, 0, 0, 0, 13, 73, 72, 68, 82, 0, 0, 0, (byte)width, 0, 0, 0, (byte)height });
		return new Uri (path).AbsoluteUri;
	}

	static DemoScript StartScene () {
		DemoScript demo = Program.BuildScene ();
		demo.SendMessage ("Start");
		return demo;
	}

	[Fact]
	public void StartFillsMoreAppButtonsFromJavaSide () {
		DemoScript demo = StartScene ();
		Program.Frame (demo, "btn_mg2");

		Assert.Equal (new Rect (0, 0, 8, 4), demo.btn_mg1.sprite.rect);
		Assert.Equal (new Rect (0, 0, 16, 9), demo.btn_mg2.sprite.rect);
		Assert.Equal (new Rect (0, 0, 2, 30), demo.btn_mg3.sprite.rect);
		Assert.Contains ("Application.OpenURL: https://b", log.ToString ());
	}

	/// <summary>
	/// A new run of the example, as the README starts it: the Java side answers no more-app data.
	/// </summary>
	[Fact]
	public void MoreAppButtonOpensFixedPackageWithoutData () {
		ProcessStartInfo start = new ProcessStartInfo ("dotnet", "example.dll android") { RedirectStandardInput = true, RedirectStandardOutput = true, WorkingDirectory = AppContext.BaseDirectory };
		using (Process example = Process.Start (start)) {
			example.StandardInput.Write ("btn_mg3\n");
			example.StandardInput.Close ();
			Assert.EndsWith ("Application.OpenURL: market://details?id=ice.fire.water.boy.girl.maze.light.crystal.temp.forest" + Environment.NewLine, example.StandardOutput.ReadToEnd ());
		}
	}

	[Theory]
	[InlineData (false, "Application.Quit")]
	[InlineData (true, "Java call a.a.AdConfig.showExitAds(" + Activity + ")")]
	public void EscapeShowsExitAdWhenLoadedElseQuits (bool loaded, string expected) {
		AndroidJavaObject.answers["isExitAdLoaded"] = loaded;
		Program.Frame (StartScene (), "Escape");

		Assert.EndsWith (expected + Environment.NewLine, log.ToString ());
	}

	[Fact]
	public void ShowBannerSendsNextPositionEachPress () {
		DemoScript demo = StartScene ();
		Program.Frame (demo, "ShowBanner");
		Program.Frame (demo, "ShowBanner");

		Assert.EndsWith ("showBanner(" + Activity + ", 1)" + Environment.NewLine + "Java call a.a.AdConfig.showBanner(" + Activity + ", 2)" + Environment.NewLine, log.ToString ());
	}
}
