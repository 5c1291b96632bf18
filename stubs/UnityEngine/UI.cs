// Stand-in for Unity's UI and event types, which can't run here: only the members that src/,
// example/ and tests/ call.
using System.Collections.Generic;

namespace UnityEngine.Events
{
	public delegate void UnityAction ();

	public class UnityEvent
	{
		private List<UnityAction> listeners = new List<UnityAction> ();

		public void AddListener (UnityAction call) {
			listeners.Add (call);
		}

		public void Invoke () {
			foreach (UnityAction call in listeners) {
				call ();
			}
		}
	}
}

namespace UnityEngine.UI
{
	public class Image : Component
	{
		public Sprite sprite;
	}

	public class Button : Component
	{
		public Events.UnityEvent onClick = new Events.UnityEvent ();
	}
}
