// Stand-in for the Unity engine's bridge to Android's Java classes: no device is here, so every
// call is logged and does nothing, but for a runnable handed over, which runs as a device runs it.
namespace UnityEngine
{
	public delegate void AndroidJavaRunnable();

	public class AndroidJavaObject
	{
		private string mName;
		public AndroidJavaObject(string className) { mName = className; }

		public void Call(string methodName, params object[] args)
		{
			Debug.Log("Android " + mName + "." + methodName);
			foreach (object arg in args) (arg as AndroidJavaRunnable)?.Invoke();
		}
		public FieldType GetStatic<FieldType>(string fieldName)
		{
			Debug.Log("Android " + mName + "." + fieldName);
			return typeof(FieldType) == typeof(AndroidJavaObject) ? (FieldType)(object)new AndroidJavaObject(mName + "." + fieldName) : default(FieldType);
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className) { }
	}
}

namespace UnityEngine.Advertisements
{
	/// <summary>Stand-in for the Unity Ads SDK: initialises, and never has an ad ready.</summary>
	public static class Advertisement
	{
		public static bool isInitialized { get; private set; }
		public static void Initialize(string gameId, bool testMode) { isInitialized = true; }
		public static bool IsReady() { return false; }
		public static void Show() { Debug.Log("Advertisement.Show: no ad ready"); }
	}
}
