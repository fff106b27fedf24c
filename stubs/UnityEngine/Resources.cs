// Stand-in for the Unity engine's Resources: reads the blank placeholder assets in Resources/
// next to the running assembly; a file's extension gives its kind and its name the asset's name.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public static class Resources
	{
		private static Dictionary<string, Object> mLoaded = new Dictionary<string, Object>();
		internal static Dictionary<string, Func<GameObject>> mBuilds = new Dictionary<string, Func<GameObject>>();
		private static string Root { get { return Path.Combine(AppContext.BaseDirectory, "Resources"); } }

		public static Object Load(string path) { return Load(path, null); }

		/// <summary>A path with no file of a fitting kind gives null, as in the engine.</summary>
		public static Object Load(string path, Type type)
		{
			string folder = Path.Combine(Root, Path.GetDirectoryName(path) ?? "");
			if (!Directory.Exists(folder)) return null;
			foreach (string file in Directory.GetFiles(folder, Path.GetFileName(path) + ".*"))
			{
				Object asset = Asset(file, type);
				if (asset != null) return asset;
			}
			return null;
		}

		public static T[] LoadAll<T>(string path) where T : Object
		{
			List<T> all = new List<T>();
			string folder = Path.Combine(Root, path);
			if (!Directory.Exists(folder)) return all.ToArray();
			string[] files = Directory.GetFiles(folder, "*", SearchOption.AllDirectories);
			Array.Sort(files, StringComparer.Ordinal);
			foreach (string file in files)
			{
				if (Asset(file, typeof(T)) is T asset) all.Add(asset);
			}
			return all.ToArray();
		}

		private static Object Asset(string file, Type type)
		{
			string name = Path.GetFileNameWithoutExtension(file);
			Object asset;
			switch (Path.GetExtension(file))
			{
				case ".prefab":
					if (!mLoaded.TryGetValue(file, out asset))
					{
						string path = Path.ChangeExtension(Path.GetRelativePath(Root, file), null).Replace('\\', '/');
						if (mBuilds.TryGetValue(path, out Func<GameObject> build))
						{
							asset = Runtime.Prefab(build);
						}
						else
						{
							// With no build registered for the path, the prefab is an empty
							// placeholder named after the file, taken out of the roots and marked
							// as an asset, in place of the content Unity would load. Components
							// asked of it are then made on demand.
							GameObject go = new GameObject(name, true, null);
							Runtime.mRoots.Remove(go);
							go.mAsset = true;
							asset = go;
						}
						mLoaded[file] = asset;
					}
					if (type != null && typeof(Component).IsAssignableFrom(type)) return ((GameObject)asset).GetComponent(type);
					break;
				case ".png":
					bool sprite = type == typeof(Sprite);
					string key = file + (sprite ? "#sprite" : "");
					if (!mLoaded.TryGetValue(key, out asset)) mLoaded[key] = asset = sprite ? new Sprite { name = name } : new Texture2D { name = name };
					break;
				case ".mat": asset = Cached(file, () => new Material { name = name }); break;
				case ".cubemap": asset = Cached(file, () => new Cubemap { name = name }); break;
				case ".wav": asset = Cached(file, () => new AudioClip { name = name }); break;
				case ".txt": asset = Cached(file, () => new TextAsset { name = name, text = File.ReadAllText(file) }); break;
				default: return null;
			}
			return type == null || type.IsInstanceOfType(asset) ? asset : null;
		}

		private static Object Cached(string file, Func<Object> make)
		{
			if (!mLoaded.TryGetValue(file, out Object asset)) mLoaded[file] = asset = make();
			return asset;
		}
	}
}
