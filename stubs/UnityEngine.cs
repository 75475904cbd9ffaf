// Stand-in for the Unity engine: only the members the script uses. Java calls are printed.
using System;

namespace UnityEngine {
	public class GameObject {
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine (message);
		}
	}

	public class AndroidJavaObject {
		string className;

		public AndroidJavaObject (string className, params object[] args) {
			this.className = className;
		}

		public void Call (string methodName, params object[] args) {
			Console.WriteLine (className + "." + methodName + "(" + String.Join (", ", args) + ")");
		}

		/// <summary>
		/// Prints the call and returns default(T), unlike Unity, which returns the Java method's
		/// result.
		/// </summary>
		public T Call<T> (string methodName, params object[] args) {
			Call (methodName, args);
			return default (T);
		}
	}

	public class AndroidJavaClass : AndroidJavaObject {
		public AndroidJavaClass (string className) : base (className) {
		}

		public T GetStatic<T> (string fieldName) {
			return (T) (object) new AndroidJavaObject (fieldName);
		}
	}
}
