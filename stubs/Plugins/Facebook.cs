// Stand-in for the Facebook SDK for Unity (Facebook.Unity, Facebook.MiniJSON): the SDK
// initialises, but sign-in is refused and every graph call and app request answers with an error.
using System.Collections.Generic;
using System.Text.Json;
using UnityEngine;

namespace Facebook.Unity
{
	public delegate void InitDelegate();
	public delegate void HideUnityDelegate(bool isUnityShown);
	public delegate void FacebookDelegate<T>(T result) where T : IResult;

	public enum HttpMethod { GET, POST }

	public interface IResult
	{
		string Error { get; }
		string RawResult { get; }
	}
	public interface IGraphResult : IResult { Texture2D Texture { get; } }
	public interface ILoginResult : IResult { }
	public interface IAppRequestResult : IResult { }

	public class AccessToken
	{
		public static AccessToken CurrentAccessToken { get { return null; } }
		public string UserId { get; private set; }
		public List<string> Permissions { get; private set; }
	}

	/// <summary>What the service answers here: always the same refusal.</summary>
	internal class Refusal : IGraphResult, ILoginResult, IAppRequestResult
	{
		public string Error { get { return "Facebook is not reachable from this build"; } }
		public string RawResult { get { return "{}"; } }
		public Texture2D Texture { get { return null; } }
	}

	public static class FB
	{
		public static bool IsInitialized { get; private set; }
		public static bool IsLoggedIn { get { return false; } }

		/// <summary>
		/// onHideUnity is ignored here, while the SDK calls it when its own dialogs cover or
		/// uncover the game.
		/// </summary>
		public static void Init(InitDelegate onInitComplete, HideUnityDelegate onHideUnity = null)
		{
			IsInitialized = true;
			onInitComplete?.Invoke();
		}

		public static void ActivateApp() { Debug.Log("FB.ActivateApp"); }
		public static void LogOut() { }

		public static void LogInWithReadPermissions(IEnumerable<string> permissions, FacebookDelegate<ILoginResult> callback)
		{
			// The callback runs before this method returns, not after a login dialog as with the
			// SDK.
			callback?.Invoke(new Refusal());
		}

		public static void API(string query, HttpMethod method, FacebookDelegate<IGraphResult> callback, Dictionary<string, string> formData = null)
		{
			callback?.Invoke(new Refusal());
		}

		public static void AppRequest(string message, IEnumerable<string> to, IEnumerable<object> filters, IEnumerable<string> excludeIds, int? maxRecipients, string data, string title, FacebookDelegate<IAppRequestResult> callback)
		{
			callback?.Invoke(new Refusal());
		}
	}
}

namespace Facebook.MiniJSON
{
	/// <summary>Objects as Dictionary&lt;string, object&gt;, arrays as List&lt;object&gt;, numbers as long or double.</summary>
	public static class Json
	{
		public static object Deserialize(string json)
		{
			// A null string throws here, while MiniJSON returns null for it, and malformed text
			// throws JsonException.
			using (JsonDocument document = JsonDocument.Parse(json))
			{
				return Value(document.RootElement);
			}
		}

		private static object Value(JsonElement element)
		{
			switch (element.ValueKind)
			{
				case JsonValueKind.Object:
					Dictionary<string, object> record = new Dictionary<string, object>();
					foreach (JsonProperty property in element.EnumerateObject()) record[property.Name] = Value(property.Value);
					return record;
				case JsonValueKind.Array:
					List<object> list = new List<object>();
					foreach (JsonElement item in element.EnumerateArray()) list.Add(Value(item));
					return list;
				case JsonValueKind.String: return element.GetString();
				case JsonValueKind.Number: return element.TryGetInt64(out long l) ? (object)l : element.GetDouble();
				case JsonValueKind.True: return true;
				case JsonValueKind.False: return false;
				default: return null;
			}
		}
	}
}
