// The host: does the engine's part of running the game. It loads "Loading", runs frames, and
// plays one command a line from standard input or from the file given as argument:
//   wait S | click PATH | send PATH METHOD [ARG] | slide PATH VALUE METHOD | tap [PATH] | drag [PATH] X Y X Y... | key NAME
//   | screen | quit
// In a PATH, NAME[n] is the n-th of the children so named. Option --data DIR sets the save folder.
// Logs go to standard error, screen to standard output.
using System;
using System.Collections.Generic;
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
					Slider slider = Host.Peek<Slider>(go);
					if (slider != null && slider.enabled) Console.WriteLine(Host.PathOf(go.transform) + ": " + slider.value.ToString(CultureInfo.InvariantCulture));
				}
				return null;
			case "tap":
				return Press(words.Length > 1 ? words[1] : null, new List<Vector2>());
			case "drag":
				// With a PATH the words are even in number.
				int first = words.Length % 2 == 0 ? 2 : 1;
				List<Vector2> points = new List<Vector2>();
				for (int i = first; i + 1 < words.Length; i += 2)
				{
					points.Add(new Vector2(float.Parse(words[i], CultureInfo.InvariantCulture), float.Parse(words[i + 1], CultureInfo.InvariantCulture)));
				}
				return points.Count == 0 ? "no points given" : Press(first == 2 ? words[1] : null, points);
			case "key":
				KeyCode key;
				if (words.Length < 2 || !Enum.TryParse(words[1], out key)) return "no such key";
				// Held down for one frame.
				Host.mKeys.Add(key);
				Host.Frame();
				Host.mKeys.Remove(key);
				Host.Frame();
				return null;
		}

		GameObject target = words.Length > 1 ? Host.Lookup(words[1]) : null;
		if (target == null || !target.activeInHierarchy) return "no active object there";
		switch (words[0])
		{
			case "click":
				string refused = CantPress(target);
				if (refused != null) return refused;
				Host.Peek<Button>(target)?.onClick.Invoke();
				break;
			case "slide":
				// The slider's handle dragged to VALUE, then the handler that the scene wires to it.
				Slider moved = Host.Peek<Slider>(target);
				if (moved == null || words.Length < 4) return "no slider or no method there";
				refused = CantPress(target);
				if (refused != null) return refused;
				moved.value = Mathf.Clamp01(float.Parse(words[2], CultureInfo.InvariantCulture));
				words = new string[] { "send", words[1], words[3] };
				goto case "send";
			case "send":
				if (words.Length < 3) return "no method given";
				// A scene's event comes from a control that a player can press, and its handler is
				// the first public one found from there up the hierarchy, often the panel that holds
				// the button. The panels' hide animation ends in an event that calls HideSilent on
				// the panel; nothing is animated here, so a send plays that event once the
				// animator's state is off.
				Animator animator = Host.Peek<Animator>(target);
				bool hidden = words[2] == "HideSilent" && animator != null && !animator.GetBool("state");
				refused = hidden ? null : CantPress(target);
				if (refused != null) return refused;
				for (GameObject receiver = target; receiver != null; receiver = hidden ? null : receiver.transform.parent?.gameObject)
				{
					if (Send(receiver, words[2], words.Length > 3 ? words[3] : null)) return Frame();
				}
				return "no public " + words[2] + " there";
			default:
				return "unknown command";
		}
		return Frame();
	}

	private static string Frame()
	{
		Host.Frame();
		return null;
	}

	/// <summary>
	/// Why a player can't press the control at target, or null when they can. A blank placeholder
	/// stands for a button of the scene that no script looks up, and is asked for it.
	/// </summary>
	private static string CantPress(GameObject target)
	{
		Button button = Host.Peek<Button>(target);
		EventTrigger trigger = Host.Peek<EventTrigger>(target);
		Slider slider = Host.Peek<Slider>(target);
		if (button == null && trigger == null && slider == null)
		{
			if (!Host.Blank(target)) return "no control there";
			button = target.GetComponent<Button>();
		}
		if (button != null && !(button.enabled && button.interactable)) return "the button is not interactable";
		if (trigger != null && !trigger.enabled) return "the event trigger is disabled";
		if (slider != null && !(slider.enabled && slider.interactable)) return "the slider is not interactable";
		return null;
	}

	/// <summary>
	/// Calls the public method on the first behaviour of the object that has it, with the argument:
	/// a number, a word, or the path of an object whose component the method takes. What it throws
	/// is logged, as the engine logs a listener's exception.
	/// </summary>
	private static bool Send(GameObject receiver, string method, string word)
	{
		foreach (MonoBehaviour b in receiver.GetComponents<MonoBehaviour>())
		{
			foreach (MethodInfo m in b.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public))
			{
				if (m.Name != method || m.GetParameters().Length != (word == null ? 0 : 1)) continue;
				object[] args = word == null ? new object[0] : new object[] { Argument(m.GetParameters()[0].ParameterType, word) };
				try
				{
					m.Invoke(b, args);
				}
				catch (Exception e)
				{
					Debug.LogException(e is TargetInvocationException ? e.InnerException : e);
				}
				return true;
			}
		}
		return false;
	}

	private static object Argument(Type type, string word)
	{
		if (typeof(Component).IsAssignableFrom(type)) return Host.Lookup(word)?.GetComponent(type);
		if (type.IsEnum) return Enum.Parse(type, word);
		if (type == typeof(string)) return word;
		return Convert.ChangeType(double.Parse(word, CultureInfo.InvariantCulture), type);
	}

	/// <summary>
	/// Pointer down, a frame, pointer up, a frame; over the collider at path when given. With
	/// points, down at the first screen point and moved to each next one a frame each before up.
	/// </summary>
	private static string Press(string path, List<Vector2> points)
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
		Host.mPointerPosition = points.Count > 0 ? points[0] : collider == null ? new Vector2(Screen.width / 2, Screen.height / 2) : (Vector2)Camera.main.WorldToScreenPoint(collider.bounds.center);
		Host.mPointerDown = true;
		Host.Frame();
		for (int i = 1; i < points.Count; i++)
		{
			Host.mPointerPosition = points[i];
			Host.Frame();
		}
		Host.mPointerDown = false;
		Host.Frame();
		Host.mPointerCollider = null;
		return null;
	}
}
