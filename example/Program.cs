// The host: does the engine's part of running the game. It loads "Loading", runs frames, and
// plays one command a line from standard input or from the file given as argument:
//   wait S | click PATH | send PATH METHOD [ARG] | tap [PATH] | screen | quit
// Option --data DIR sets the save folder. Logs go to standard error, screen to standard output.
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public static class Program
{
	public static int Main(string[] args)
	{
		TextReader input = Console.In;
		for (int i = 0; i < args.Length; i++)
		{
			if (args[i] == "--data") Host.persistentDataPath = args[++i];
			else input = new StreamReader(args[i]);
		}

		Scenes.Register();
		Host.LoadScene("Loading");
		Host.Frame();

		string line;
		while ((line = input.ReadLine()) != null)
		{
			string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0 || words[0].StartsWith("#")) continue;
			if (words[0] == "quit") break;
			string error = Run(words);
			if (error != null) Console.Error.WriteLine(line + ": " + error);
		}
		Host.Quit();
		return 0;
	}

	private static string Run(string[] words)
	{
		switch (words[0])
		{
			case "wait":
				Host.Run(float.Parse(words[1], CultureInfo.InvariantCulture));
				return null;
			case "screen":
				foreach (GameObject go in Host.Objects())
				{
					Text text = Host.Peek<Text>(go);
					if (text != null && text.enabled) Console.WriteLine(Host.PathOf(go.transform) + ": " + text.text);
				}
				return null;
			case "tap":
				return Tap(words.Length > 1 ? words[1] : null);
		}

		GameObject target = words.Length > 1 ? Wired(words[1]) : null;
		if (target == null || !target.activeInHierarchy) return "no active object there";
		Button button = Host.Peek<Button>(target);
		if (button != null && !button.interactable) return "the button is not interactable";
		switch (words[0])
		{
			case "click":
				if (button == null) return "no button there";
				button.onClick.Invoke();
				break;
			case "send":
				EventTrigger trigger = Host.Peek<EventTrigger>(target);
				if (trigger != null && !trigger.enabled) return "the event trigger is disabled";
				// The event is wired on the object at PATH; its handler is the first one found
				// from there up the hierarchy, often the panel that holds the button.
				GameObject receiver = target;
				while (receiver != null && Argument(receiver, words[2], null) == null) receiver = receiver.transform.parent?.gameObject;
				if (receiver == null) return "no " + words[2] + " there";
				receiver.SendMessage(words[2], words.Length > 3 ? Argument(receiver, words[2], words[3]) : null);
				break;
			default:
				return "unknown command";
		}
		Host.Frame();
		return null;
	}

	/// <summary>
	/// A number, a word, or the path of an object whose component the method takes; with no word,
	/// whether the object has the method at all (null when not).
	/// </summary>
	private static object Argument(GameObject target, string method, string word)
	{
		foreach (MonoBehaviour b in target.GetComponents<MonoBehaviour>())
		{
			MethodInfo m = b.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m == null) continue;
			if (word == null) return m;
			if (m.GetParameters().Length != 1) continue;
			Type type = m.GetParameters()[0].ParameterType;
			if (typeof(Component).IsAssignableFrom(type)) return Wired(word)?.GetComponent(type);
			if (type.IsEnum) return Enum.Parse(type, word);
		}
		if (word == null) return null;
		double number;
		return double.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out number) ? (object)number : word;
	}

	/// <summary>
	/// An object of the scene, shown or not, by its path from a root; under a placeholder the
	/// scene's missing objects are made, as lookups make them.
	/// </summary>
	private static GameObject Wired(string path)
	{
		string[] parts = path.TrimStart('/').Split('/', 2);
		Transform root = Host.Find("/" + parts[0])?.transform;
		return (parts.Length == 1 || root == null ? root : root.Find(parts[1]))?.gameObject;
	}

	/// <summary>Pointer down, a frame, pointer up, a frame; over the collider at path when given.</summary>
	private static string Tap(string path)
	{
		Collider collider = null;
		if (path != null)
		{
			GameObject go = Host.Find(path);
			collider = go == null ? null : Host.Peek<Collider>(go);
			if (collider == null) return "no collider there";
		}
		Host.mPointerCollider = collider;
		Host.mPointerOverUI = false;
		Host.mPointerPosition = collider == null ? new Vector2(Screen.width / 2, Screen.height / 2) : (Vector2)Camera.main.WorldToScreenPoint(collider.bounds.center);
		Host.mPointerDown = true;
		Host.Frame();
		Host.mPointerDown = false;
		Host.Frame();
		Host.mPointerCollider = null;
		return null;
	}
}
