// Stand-in for Unity's bridge to Android's Java side (the plug-in's Java classes), which can't
// run here. Every call is recorded and logged; a typed call answers from a table that only a
// test or the example's host set-up fills, else default(T).
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class AndroidJavaObject
	{
		/// <summary>
		/// Every call made through the bridge: Java class (or field standing for an object),
		/// method and arguments.
		/// </summary>
		public static List<(string javaClass, string method, object[] args)> calls = new List<(string, string, object[])> ();

		/// <summary>
		/// What the Java side answers to a typed call, by method name.
		/// </summary>
		public static Dictionary<string, object> answers = new Dictionary<string, object> ();

		private string className;

		internal AndroidJavaObject (string className) {
			this.className = className;
		}

		public T Call<T> (string methodName, params object[] args) {
			Record (methodName, args);
			object answer;
			return answers.TryGetValue (methodName, out answer) ? (T)answer : default(T);
		}

		/// <summary>
		/// Gives an object standing for the static field.
		/// </summary>
		public T GetStatic<T> (string fieldName) where T : AndroidJavaObject {
			return (T)new AndroidJavaObject (className + "." + fieldName);
		}

		protected void Record (string methodName, object[] args) {
			calls.Add ((className, methodName, args));
			Debug.Log ("Java call " + className + "." + methodName + "(" + string.Join (", ", args) + ")");
		}

		public override string ToString () {
			return className;
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass (string className) : base (className) {
		}

		public void CallStatic (string methodName, params object[] args) {
			Record (methodName, args);
		}

		public T CallStatic<T> (string methodName, params object[] args) {
			return Call<T> (methodName, args);
		}
	}

	/// <summary>
	/// A C# object that the Java side calls back through the interface it implements.
	/// </summary>
	public class AndroidJavaProxy
	{
		public readonly string javaInterface;

		public AndroidJavaProxy (string javaInterface) {
			this.javaInterface = javaInterface;
		}

		/// <summary>
		/// Calls the proxy's own method of that name, private ones too, as the Java side does.
		/// </summary>
		public void Invoke (string methodName, params object[] args) {
			GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke (this, args);
		}
	}
}
