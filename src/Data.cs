/*
 * Builds save data as delimited text in one shared static StringBuilder, writes it to a file under
 * the persistent data path, and reads such files back into DataGroup and DataItem objects. Writing
 * takes Prepare, then AddGroup and AddData calls in order, then Save; Load replaces mGroups with
 * what it parses. In the text, '|' starts a group, '^' starts an item and ':' separates an item's
 * fields, so a value containing any of these splits into extra pieces on load. Before writing,
 * every character is XORed with a one-character key that is stored as the first character, and
 * Load strips it off.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using UnityEngine;

public class Data
{
	public static List<DataGroup> mGroups = new List<DataGroup>();
	/// <summary>
	/// Shared by every Add call and by Save and Load; Load overwrites it, so any build in progress
	/// is lost if Load runs between Prepare and Save.
	/// </summary>
	private static StringBuilder mData = new StringBuilder();
	public static string mPathLoad = Application.persistentDataPath;

	public static void Prepare()
	{
		mData = new StringBuilder();
	}

	public static string GetPath()
	{
		return mPathLoad + "/";
	}

	public static bool FileExists(string filename)
	{
		return File.Exists(Data.GetPath() + filename);
	}
	
	/// <summary>
	/// mGroups is cleared before the existence check, so a missing file leaves it empty. Example:
	/// the decoded text "|Car^Pos:1:2|X" gives group "Car" with one item holding "Pos","1","2",
	/// plus an item-less group "X"; empty pieces are dropped.
	/// </summary>
	public static bool Load(string filename)
	{
		Data.Prepare();
		
		mGroups.Clear();

		filename = Data.GetPath() + filename;

		if (!File.Exists(filename)) return false;

		mData.Append(File.ReadAllText(filename));

		Data.Decode();

		string[] groups = mData.ToString().Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);

		foreach (string group in groups)
		{
			string[] itms = group.Split(new char[] { '^' }, StringSplitOptions.RemoveEmptyEntries);

			if (itms.Length > 0)
			{
				mGroups.Add(new DataGroup(itms));
			}
		}
		return true;
	}
	
	/// <summary>
	/// The closing "X" group means Load yields it last. The builder is not cleared afterwards and
	/// now holds coded text, so new writes need Prepare first.
	/// </summary>
	public static void Save(string filename)
	{
		Data.AddGroup("X");

		Data.Code();

		File.WriteAllText(Data.GetPath() + filename, mData.ToString());
	}
	
	private static void Code()
	{
		// Range with int bounds excludes the maximum, so each save draws a key from 100 to 199.
		char key = (char)(UnityEngine.Random.Range(100, 200));
		
		for (int i = 0; i < mData.Length; ++i) { mData[i] = (char)(mData[i] ^ key); }
			
		mData.Insert(0, key);
	}
	
	private static void Decode()
	{
		if (mData.Length == 0) return;

		// The first character is the key itself; XORing it with itself gives '\0', which the
		// Remove below drops.
		char key = mData[0];
		
		for (int i = 0; i < mData.Length; ++i) { mData[i] = (char)(mData[i] ^ key); }
		
		if (mData.Length > 0) mData.Remove(0, 1);		
	}
	
	public static void AddGroup(string name)
	{
		mData.Append("|" + name);
	}
	
	public static void AddData(string name)
	{
		mData.Append("^" + name);
	}
	
	public static void AddData(string name, string value)
	{
		mData.Append("^" + name + ":" + value);		
	}

	public static void AddData(string name, int value)
    {
        mData.Append("^" + name + ":" + value);
    }

    public static void AddData(string name, int value1, int value2)
    {
        mData.Append("^" + name + ":" + value1.ToString() + ":" + value2.ToString());
    }

    public static void AddData(string name, int value1, bool value2)
    {
        mData.Append("^" + name + ":" + value1.ToString() + ":" + (value2 ? "1" : "0"));
    }

	public static void AddData(string name, string value1, int value2)
	{
		mData.Append("^" + name + ":" + value1 + ":" + value2.ToString());
	}

	public static void AddData(string name, string value1, bool value2)
	{
		mData.Append("^" + name + ":" + value1 + ":" + (value2 ? "1" : "0"));
	}

    public static void AddData(string name, int value1, int value2, int value3)
    {
        mData.Append("^" + name + ":" + value1.ToString() + ":" + value2.ToString() + ":" + value3.ToString());
    }

	public static void AddData(string name, string value1, int value2, int value3)
	{
		mData.Append("^" + name + ":" + value1 + ":" + value2.ToString() + ":" + value3.ToString());
	}

	/// <summary>
	/// Float text is written and read in the invariant culture, so a file reads the same under any
	/// device culture.
	/// </summary>
	public static void AddData(string name, float value)
    {
        mData.Append("^" + name + ":" + value.ToString(CultureInfo.InvariantCulture));
    }

    public static void AddData(string name, bool value)
    {
        mData.Append("^" + name + ":" + (value ? "1" : "0"));
    }

	public static void AddData(string name, bool value1, bool value2)
	{
		mData.Append("^" + name + ":" + (value1 ? "1" : "0") + ":" + (value2 ? "1" : "0"));
	}

	public static void AddData(string name, bool value1, bool value2, bool value3)
	{
		mData.Append("^" + name + ":" + (value1 ? "1" : "0") + ":" + (value2 ? "1" : "0") + ":" + (value3 ? "1" : "0"));
	}
	
	/// <summary>
	/// Uses the same layout as the fixed-count overloads, one ":value" per element, so an empty
	/// array writes just "^name".
	/// </summary>
	public static void AddData(string name, int[] values)
	{
		mData.Append("^" + name);
		
		for (int i = 0; i < values.Length; ++i)
		{
			Data.AddValue(values[i]);	
		}
	}

	public static void AddData(string name, List<string> values)
	{
		mData.Append("^" + name);

		foreach (string value in values)
		{
			Data.AddValue(value);
		}
	}
	
	public static void AddValue(int value)
    {
        mData.Append(":" + value);
    }

    public static void AddValue(int value1, int value2)
    {
        mData.Append(":" + value1.ToString() + ":" + value2.ToString());
    }

    public static void AddValue(bool value)
    {
        mData.Append(":" + (value ? "1" : "0"));
    }

    public static void AddValue(string value)
    {
        mData.Append(":" + value);
    }
}

/// <summary>
/// The first piece is the group name; later pieces each become an item split on ':', where an empty
/// value keeps its place.
/// </summary>
public class DataGroup
{
	public string mName;

	public List<DataItem> mItems = new List<DataItem>();
	
	public DataGroup(string[] group)
	{
		mName = group[0];

		for (int i = 1; i < group.Length; ++i)
		{
			string[] items = group[i].Split(new char[] { ':' });

			if (items.Length > 0)
			{
				mItems.Add(new DataItem(items));
			}
		}
	}
}

/// <summary>
/// Field 0 is the item name, so each getter adds one to the index, and a missing field gives a
/// default instead of throwing.
/// </summary>
public class DataItem
{
	public string[] mData;

	public DataItem(string[] data)
	{
		mData = data;
	}

	public string GetName()
	{
		return mData[0];
	}

	public int GetCount()
	{
		return mData.Length - 1;
	}
	
	public string GetString(int index)
	{
		index++;

		if (index >= mData.Length) return string.Empty;
			
		return mData[index];
	}
	
	public int GetInt(int index) 
	{
		index++;

		if (index >= mData.Length) return 0;

		int val = 0;

		int.TryParse(mData[index], out val);

		return val;
	}

	/// <summary>
	/// def covers only a missing field; a field that is present but not a number still returns 0,
	/// because TryParse sets val to 0 on failure.
	/// </summary>
	public int GetInt(int index, int def)
	{
		index++;

		if (index >= mData.Length) return def;

		int val = 0;

		int.TryParse(mData[index], out val);

		return val;
	}

	public float GetFloat(int index)
	{
		index++;
		
		if (index >= mData.Length) return 0;
		
		float val = 0f;
		
		float.TryParse(mData[index], NumberStyles.Float, CultureInfo.InvariantCulture, out val);
		
		return val;
	}

	/// <summary>
	/// Only the exact text "1" counts as true.
	/// </summary>
	public bool GetBool(int index)
	{
		index++;
		
		if (index >= mData.Length) return false;

		return mData[index] == "1" ? true : false;		
	}
	
	/// <summary>
	/// Fills exactly values.Length entries, using 0 for fields the item lacks; the list overload
	/// instead appends every field after the name.
	/// </summary>
	public void GetValues(int[] values)
	{
		for (int i = 0; i < values.Length; ++i)
		{
			values[i] = this.GetInt(i);
		}
	}

	public void GetValues(List<string> values)
	{
		for (int i = 0; i < GetCount(); i++)
		{
			values.Add(this.GetString(i));
		}
	}
}
