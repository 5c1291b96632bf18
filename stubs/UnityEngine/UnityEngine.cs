// Stand-in for the Unity engine, which can't run here: only the members that src/, example/
// and tests/ call. The host (example/ or a test) plays Unity's part: it sets the platform,
// presses keys and sends Start and Update.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public enum RuntimePlatform { LinuxEditor, Android }

	public enum KeyCode { None, Escape }

	public static class Debug
	{
		public static void Log (object message) {
			Console.WriteLine (message);
		}
	}

	public static class Application
	{
		/// <summary>
		/// The host's build target; the editor unless the host says otherwise.
		/// </summary>
		public static RuntimePlatform platform = RuntimePlatform.LinuxEditor;

		public static void OpenURL (string url) {
			Console.WriteLine ("Application.OpenURL: " + url);
		}

		public static void Quit () {
			Console.WriteLine ("Application.Quit");
		}
	}

	public static class Input
	{
		/// <summary>
		/// The key that the host pressed for this frame.
		/// </summary>
		public static KeyCode keyDown = KeyCode.None;

		public static bool GetKeyDown (KeyCode key) {
			return key == keyDown;
		}
	}

	public class GameObject
	{
		private List<Component> components = new List<Component> ();

		public T AddComponent<T> () where T : Component, new() {
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () {
			return components.OfType<T> ().FirstOrDefault ();
		}
	}

	public class Component
	{
		public GameObject gameObject { get; internal set; }

		public T GetComponent<T> () {
			return gameObject.GetComponent<T> ();
		}

		/// <summary>
		/// Calls the named method, private ones too, as Unity calls Start and Update.
		/// </summary>
		public void SendMessage (string methodName) {
			GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke (this, null);
		}
	}

	public class MonoBehaviour : Component
	{
		/// <summary>
		/// Runs the routine to its end at once; what it yields is already done.
		/// </summary>
		public void StartCoroutine (IEnumerator routine) {
			while (routine.MoveNext ()) {
			}
		}
	}

	/// <summary>
	/// Downloads the url's bytes (file:// and http://) when it is created.
	/// </summary>
	public class WWW : IDisposable
	{
		private byte[] bytes;
		public string error;

		/// <summary>
		/// Like Unity's, a failed download sets error instead of throwing.
		/// </summary>
		public WWW (string url) {
			try {
				bytes = new System.Net.WebClient ().DownloadData (url);
			} catch (Exception e) {
				error = e.Message;
			}
		}

		public void Dispose () {
		}

		public Texture2D texture {
			get { return new Texture2D (bytes); }
		}
	}

	public class Texture2D
	{
		public readonly int width, height;

		/// <summary>
		/// A PNG's header chunk holds width and height as big-endian ints at bytes 16 and 20.
		/// </summary>
		internal Texture2D (byte[] png) {
			width = png[16] << 24 | png[17] << 16 | png[18] << 8 | png[19];
			height = png[20] << 24 | png[21] << 16 | png[22] << 8 | png[23];
		}
	}

	public class Sprite
	{
		public Texture2D texture;
		public Rect rect;
		public Vector2 pivot;

		public static Sprite Create (Texture2D texture, Rect rect, Vector2 pivot) {
			return new Sprite { texture = texture, rect = rect, pivot = pivot };
		}
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public struct Vector2
	{
		public static readonly Vector2 zero = new Vector2 ();
	}
}
