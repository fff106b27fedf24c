using UnityEngine;
using System.Collections.Generic;
using System.Globalization;

/// <summary>
/// Place, turn and size of each part in the repair view, measured on the models and read from the
/// text asset RepairLoader: a part's name and nine numbers a line. A part with no line sits at
/// the origin, unturned, at scale one.
/// </summary>
public static class RepairLoader
{
	private static Dictionary<string, float[]> mParts = null;

	public static Vector3 GetPosition(string name)
	{
		return Get(name, 0, Vector3.zero);
	}

	public static Vector3 GetRotationEuler(string name)
	{
		return Get(name, 3, Vector3.zero);
	}

	public static Vector3 GetScale(string name)
	{
		return Get(name, 6, Vector3.one);
	}

	private static Vector3 Get(string name, int index, Vector3 none)
	{
		if (mParts == null)
		{
			Load();
		}
		float[] values;
		return mParts.TryGetValue(name, out values) ? new Vector3(values[index], values[index + 1], values[index + 2]) : none;
	}

	private static void Load()
	{
		mParts = new Dictionary<string, float[]>();
		TextAsset asset = Resources.Load("RepairLoader") as TextAsset;
		if (asset == null)
		{
			return;
		}
		foreach (string line in asset.text.Split('\n'))
		{
			string[] items = line.Split(new char[] { ' ', '\t', '\r' }, System.StringSplitOptions.RemoveEmptyEntries);
			if (items.Length < 10)
			{
				continue;
			}
			float[] values = new float[9];
			for (int i = 0; i < 9; i++)
			{
				values[i] = float.Parse(items[i + 1], CultureInfo.InvariantCulture);
			}
			mParts[items[0]] = values;
		}
	}
}
