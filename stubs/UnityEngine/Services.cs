// Stand-in for the Unity engine's services: Time, Input (a pointer that Host sets), Screen,
// Application, PlayerPrefs (kept in the data folder), QualitySettings and Debug (standard error).
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public static class Time
	{
		public static float timeScale = 1;
		public static float deltaTime { get; private set; }
		public static float time { get; private set; }
		public static float fixedDeltaTime = 0.02f;

		internal static void Advance(float unscaled)
		{
			deltaTime = unscaled * timeScale;
			time += deltaTime;
		}
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended }

	public struct Touch
	{
		public int fingerId;
		public Vector2 position;
		public Vector2 deltaPosition;
		public TouchPhase phase;
	}

	public enum KeyCode { C, L, Z, F1, F2, F8, F10 }

	/// <summary>
	/// The pointer and the keys are Host's: the mouse's left button on a desktop, one finger on a
	/// mobile platform.
	/// </summary>
	public static class Input
	{
		private static bool mWasDown;
		private static Vector2 mLastPosition;
		private static List<KeyCode> mKeysHeld = new List<KeyCode>();

		internal static void EndFrame()
		{
			mWasDown = Host.mPointerDown;
			mLastPosition = Host.mPointerPosition;
			mKeysHeld = new List<KeyCode>(Host.mKeys);
		}

		public static Vector3 mousePosition { get { return Host.mPointerPosition; } }
		/// <summary>
		/// Always zero here; Unity reports the actual wheel movement.
		/// </summary>
		public static Vector2 mouseScrollDelta { get { return Vector2.zero; } }
		/// <summary>
		/// Only button 0 can be pressed in this stub; Unity also reports the right and middle
		/// buttons.
		/// </summary>
		public static bool GetMouseButton(int button) { return button == 0 && Host.mPointerDown; }
		public static bool GetMouseButtonDown(int button) { return button == 0 && Host.mPointerDown && !mWasDown; }
		public static bool GetMouseButtonUp(int button) { return button == 0 && !Host.mPointerDown && mWasDown; }
		public static bool GetKey(KeyCode key) { return Host.mKeys.Contains(key); }
		public static bool GetKeyDown(KeyCode key) { return Host.mKeys.Contains(key) && !mKeysHeld.Contains(key); }

		public static int touchCount { get { return Application.isMobilePlatform && (Host.mPointerDown || mWasDown) ? 1 : 0; } }
		public static Touch GetTouch(int index)
		{
			if (index >= touchCount) throw new ArgumentException("Index out of bounds.");
			Touch touch = new Touch { position = Host.mPointerPosition, deltaPosition = Host.mPointerPosition - mLastPosition };
			touch.phase = !mWasDown ? TouchPhase.Began : !Host.mPointerDown ? TouchPhase.Ended
				: touch.deltaPosition == Vector2.zero ? TouchPhase.Stationary : TouchPhase.Moved;
			return touch;
		}
	}

	public static class Screen
	{
		/// <summary>
		/// A fixed 1280 by 720 that code can assign; in Unity these are read-only and report the
		/// real window.
		/// </summary>
		public static int width = 1280;
		public static int height = 720;
	}

	public enum RuntimePlatform { OSXEditor, OSXPlayer, WindowsPlayer, IPhonePlayer, Android, LinuxPlayer, WSAPlayerX86, WSAPlayerX64, WSAPlayerARM }

	public enum SystemLanguage { Chinese, English, French, German, Italian, Japanese, Polish, Portuguese, Russian, Spanish }

	public static class Application
	{
		public static int targetFrameRate = -1;
		public static RuntimePlatform platform { get { return Host.platform; } }
		public static bool isEditor { get { return platform == RuntimePlatform.OSXEditor; } }
		public static bool isMobilePlatform { get { return platform == RuntimePlatform.Android || platform == RuntimePlatform.IPhonePlayer; } }
		public static string persistentDataPath { get { Directory.CreateDirectory(Host.persistentDataPath); return Host.persistentDataPath; } }

		/// <summary>From LANG, e.g. "de_DE.UTF-8" gives German; English when it names no known language.</summary>
		public static SystemLanguage systemLanguage
		{
			get
			{
				string lang = Environment.GetEnvironmentVariable("LANG") ?? "";
				string[] codes = { "zh", "en", "fr", "de", "it", "ja", "pl", "pt", "ru", "es" };
				int index = Array.IndexOf(codes, lang.Length >= 2 ? lang.Substring(0, 2) : lang);
				return index < 0 ? SystemLanguage.English : (SystemLanguage)index;
			}
		}

		/// <summary>
		/// Only logged here; Unity opens the URL.
		/// </summary>
		public static void OpenURL(string url) { Debug.Log("OpenURL " + url); }
		/// <summary>
		/// Only logged here; Unity writes the image file.
		/// </summary>
		public static void CaptureScreenshot(string filename) { Debug.Log("CaptureScreenshot " + filename); }
	}

	/// <summary>Kept as "key=value" lines in prefs.txt in the data folder.</summary>
	public static class PlayerPrefs
	{
		private static string File { get { return Path.Combine(Application.persistentDataPath, "prefs.txt"); } }

		private static Dictionary<string, string> Read()
		{
			Dictionary<string, string> prefs = new Dictionary<string, string>();
			if (!System.IO.File.Exists(File)) return prefs;
			foreach (string line in System.IO.File.ReadAllLines(File))
			{
				int eq = line.IndexOf('=');
				if (eq > 0) prefs[line.Substring(0, eq)] = line.Substring(eq + 1);
			}
			return prefs;
		}

		public static int GetInt(string key, int defaultValue = 0)
		{
			return Read().TryGetValue(key, out string value) && int.TryParse(value, out int result) ? result : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			Dictionary<string, string> prefs = Read();
			prefs[key] = value.ToString();
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, string> pair in prefs) lines.Add(pair.Key + "=" + pair.Value);
			System.IO.File.WriteAllLines(File, lines);
		}
	}

	public static class QualitySettings
	{
		public static int level { get; private set; }
		public static void SetQualityLevel(int index) { level = index; }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.Error.WriteLine(message); }
		public static void LogWarning(object message) { Console.Error.WriteLine("Warning: " + message); }
		public static void LogError(object message) { Console.Error.WriteLine("Error: " + message); }
		public static void LogException(Exception exception) { Console.Error.WriteLine("Exception: " + exception); }
	}
}
