// A plain stand-in for the Unity engine and for the Android device behind its Java bridge: only what src/ calls.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Transform
	{
		// The transform that this one faces since its last LookAt.
		public Transform facing;

		public void LookAt(Transform target)
		{
			facing = target;
		}
	}

	public class MonoBehaviour
	{
		public Transform transform = new Transform();

		// Calls the named method of this behaviour, public or not, as the engine calls Start and Update.
		public void SendMessage(string methodName)
		{
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
		}
	}

	public static class Application
	{
		// The index of the scene loaded last.
		public static int loadedLevel;

		public static void LoadLevel(int index)
		{
			loadedLevel = index;
		}
	}

	// A Java object of the device; it records the calls made on it, in order.
	public class AndroidJavaObject
	{
		static readonly Dictionary<string, object> statics = new Dictionary<string, object> {
			{ "android.content.Intent.ACTION_SEND", "android.intent.action.SEND" },
			{ "com.unity3d.player.UnityPlayer.currentActivity", new AndroidJavaObject("android.app.Activity") },
		};

		public readonly string className;
		public readonly List<(string method, object[] args)> calls = new List<(string, object[])>();

		public AndroidJavaObject(string className)
		{
			this.className = className;
		}

		public T GetStatic<T>(string field)
		{
			return (T)statics[className + "." + field];
		}

		public void Call(string method, params object[] args)
		{
			calls.Add((method, args));
		}

		// Only setters are called for a result here, and as in Java they return the object itself.
		public T Call<T>(string method, params object[] args)
		{
			Call(method, args);
			return (T)(object)this;
		}

		public override string ToString()
		{
			return className + " " + string.Join(", ", calls.Select(c => c.method + "(" + string.Join(", ", c.args) + ")"));
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className)
		{
		}
	}
}
