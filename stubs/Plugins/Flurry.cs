// Stand-in for the Flurry analytics plugin (Analytics.IAnalytics, Analytics.Flurry): it sends
// nothing and logs each event it is given.
using System.Collections.Generic;
using UnityEngine;

namespace Analytics
{
	public interface IAnalytics
	{
		void SetLogLevel(LogLevel level);
		void StartSession(string iOSApiKey, string androidApiKey);
	}

	public class Flurry : IAnalytics
	{
		public static Flurry Instance { get; } = new Flurry();

		public void SetLogLevel(LogLevel level) { }
		public void StartSession(string iOSApiKey, string androidApiKey) { Debug.Log("Flurry session started"); }

		public EventRecordStatus LogEvent(string eventName, Dictionary<string, string> parameters)
		{
			List<string> pairs = new List<string>();
			foreach (KeyValuePair<string, string> pair in parameters) pairs.Add(pair.Key + "=" + pair.Value);
			Debug.Log("Flurry event " + eventName + " {" + string.Join(", ", pairs) + "}");
			return EventRecordStatus.Recorded;
		}
	}
}
