// Stand-in for the Unity engine's player loop: the roots of the loaded scenes, the lifecycle
// messages (Awake, OnEnable, Start, Update, ...) found by reflection, cloning, destruction and
// scene loading. Host is the face that the host program and the tests drive.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.Events;

namespace UnityEngine
{
	public static class Host
	{
		internal static Dictionary<string, Action> mScenes = new Dictionary<string, Action>();

		/// <summary>Where the pointer is, whether it is pressed, and what it is over.</summary>
		public static Vector2 mPointerPosition;
		public static bool mPointerDown;
		public static Collider mPointerCollider;
		public static bool mPointerOverUI;
		/// <summary>The keys held down.</summary>
		public static List<KeyCode> mKeys = new List<KeyCode>();

		public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;
		public static string persistentDataPath = "save";

		/// <summary>A scene: what build makes are its roots.</summary>
		public static void AddScene(string name, Action build) { mScenes[name] = build; }
		/// <summary>
		/// A prefab that the editor made: build makes it, with no script woken, the first time
		/// Resources loads the path, and it is taken out of the scene as the asset.
		/// </summary>
		public static void AddPrefab(string path, Func<GameObject> build) { Resources.mBuilds[path] = build; }
		/// <summary>Additive: the scene's roots join those already loaded.</summary>
		public static void LoadScene(string name, bool additive = false) { Runtime.LoadScene(name, additive); }
		public static void Frame(float deltaTime = 1f / 30f) { Runtime.Frame(deltaTime); }
		public static void Run(float seconds)
		{
			float end = Time.time + seconds;
			while (Time.time < end - 0.0001f) Frame();
		}
		public static void Quit() { Runtime.Broadcast("OnApplicationQuit", null); }

		/// <summary>Every object active in the hierarchy, depth first.</summary>
		public static List<GameObject> Objects() { return Runtime.AllObjects().FindAll(go => go.activeInHierarchy); }

		/// <summary>
		/// The active object at a path, as GameObject.Find takes it, or null: nothing is made. In the
		/// host's paths NAME[n] is the n-th of the children so named.
		/// </summary>
		public static GameObject Find(string path)
		{
			string[] parts = path.TrimStart('/').Split('/');
			return Objects().Find(go => Runtime.PathEnds(go.transform, parts, path.StartsWith("/"), Is));
		}

		/// <summary>
		/// An object of the scene, shown or not, by its path from a root; under a placeholder the
		/// missing objects are made, as lookups make them.
		/// </summary>
		public static GameObject Lookup(string path)
		{
			Transform t = null;
			foreach (string part in path.TrimStart('/').Split('/'))
			{
				List<Transform> children = t == null ? Runtime.mRoots.ConvertAll(go => go.transform) : t.mChildren;
				Transform next = children.Find(c => Is(c, part));
				if (next == null && t != null && !part.EndsWith("]")) next = t.Find(part);
				if (next == null) return null;
				t = next;
			}
			return t.gameObject;
		}

		/// <summary>The object's component of that type if it has one; nothing is made.</summary>
		public static T Peek<T>(GameObject go) where T : Component { return go.mComponents.Find(c => c is T) as T; }

		/// <summary>A placeholder that carries none of the game's own behaviours.</summary>
		public static bool Blank(GameObject go)
		{
			return go.mPlaceholder && !go.mComponents.Exists(c => c is MonoBehaviour && c.GetType().Assembly != typeof(Object).Assembly);
		}

		public static string PathOf(Transform t)
		{
			int n = Rank(t);
			return (t.parent == null ? "/" : PathOf(t.parent) + "/") + t.name + (n > 1 ? "[" + n + "]" : "");
		}

		/// <summary>1 for the first of the children so named, 2 for the second...</summary>
		private static int Rank(Transform t)
		{
			List<Transform> siblings = t.parent == null ? Runtime.mRoots.ConvertAll(go => go.transform) : t.parent.mChildren;
			return siblings.FindAll(s => s.name == t.name).IndexOf(t) + 1;
		}

		/// <summary>Whether the object is the one that a step of a path names: NAME, or NAME[n].</summary>
		private static bool Is(Transform t, string part)
		{
			int open = part.EndsWith("]") ? part.LastIndexOf('[') : -1;
			if (open < 0) return t.name == part;
			return t.name == part.Substring(0, open) && Rank(t).ToString() == part.Substring(open + 1, part.Length - open - 2);
		}
	}

	internal static class Runtime
	{
		internal static List<GameObject> mRoots = new List<GameObject>();
		private static int mDefer;
		private static List<MonoBehaviour> mPending = new List<MonoBehaviour>();
		private static bool mInFrame;
		private static List<Object> mToDestroy = new List<Object>();
		private static Dictionary<(Type, string), MethodInfo> mMethods = new Dictionary<(Type, string), MethodInfo>();
		internal static AsyncOperation mLoading;
		private static float mFixedTime;

		internal static List<GameObject> AllObjects()
		{
			List<GameObject> all = new List<GameObject>();
			foreach (GameObject root in mRoots.ToArray()) Collect(root.transform, all);
			return all;
		}

		private static void Collect(Transform t, List<GameObject> all)
		{
			all.Add(t.gameObject);
			foreach (Transform child in t.mChildren) Collect(child, all);
		}

		/// <summary>Whether t's path ends with parts, each step matched by isNamed (by default, by its name).</summary>
		internal static bool PathEnds(Transform t, string[] parts, bool fromRoot, Func<Transform, string, bool> isNamed = null)
		{
			for (int i = parts.Length - 1; i >= 0; i--, t = t.parent)
			{
				if (t == null || (isNamed == null ? t.name != parts[i] : !isNamed(t, parts[i]))) return false;
			}
			return !fromRoot || t == null;
		}

		private static List<MonoBehaviour> Behaviours(GameObject go)
		{
			List<MonoBehaviour> list = new List<MonoBehaviour>();
			List<GameObject> objects = new List<GameObject>();
			Collect(go.transform, objects);
			foreach (GameObject o in objects)
			{
				foreach (Component c in o.mComponents) if (c is MonoBehaviour b) list.Add(b);
			}
			return list;
		}

		private static List<MonoBehaviour> AllBehaviours()
		{
			List<MonoBehaviour> list = new List<MonoBehaviour>();
			foreach (GameObject go in AllObjects())
			{
				foreach (Component c in go.mComponents) if (c is MonoBehaviour b) list.Add(b);
			}
			return list;
		}

		internal static void Added(Component c)
		{
			if (!(c is MonoBehaviour b) || c.gameObject.mAsset) return;
			if (mDefer > 0) mPending.Add(b);
			else if (b.gameObject.activeInHierarchy) Wake(b);
		}

		/// <summary>A component made on a placeholder wakes even when its object is inactive.</summary>
		internal static void Materialized(MonoBehaviour b)
		{
			if (!b.mAwoken && !b.gameObject.mAsset && mDefer == 0) Wake(b);
		}

		private static void Wake(MonoBehaviour b)
		{
			b.mAwoken = true;
			Message(b, "Awake", null);
			if (b.enabled && b.gameObject.activeInHierarchy) Message(b, "OnEnable", null);
		}

		/// <summary>
		/// Awake (first time) or OnEnable, or OnDisable, below an object whose activity changed; an
		/// object switched off loses its coroutines.
		/// </summary>
		internal static void ActiveChanged(GameObject go, bool active)
		{
			foreach (MonoBehaviour b in Behaviours(go))
			{
				if (b.mDestroyed || b.gameObject.activeInHierarchy != active) continue;
				if (!active)
				{
					foreach (Coroutine c in b.mCoroutines) c.mDone = true;
					b.mCoroutines.Clear();
				}
				if (active && !b.mAwoken)
				{
					if (mDefer > 0) mPending.Add(b);
					else Wake(b);
				}
				else if (b.mAwoken && b.enabled)
				{
					Message(b, active ? "OnEnable" : "OnDisable", null);
				}
			}
		}

		/// <summary>What build makes, with no script woken, becomes an asset.</summary>
		internal static GameObject Prefab(Func<GameObject> build)
		{
			Defer();
			GameObject go = build();
			mRoots.Remove(go);
			List<GameObject> objects = new List<GameObject>();
			Collect(go.transform, objects);
			foreach (GameObject o in objects) o.mAsset = true;
			Flush();
			return go;
		}

		private static void Defer() { mDefer++; }
		private static void Flush()
		{
			if (--mDefer > 0) return;
			List<MonoBehaviour> pending = new List<MonoBehaviour>(mPending);
			mPending.Clear();
			foreach (MonoBehaviour b in pending)
			{
				if (!b.mDestroyed && !b.mAwoken && b.gameObject.activeInHierarchy) Wake(b);
			}
		}

		private static MethodInfo Find(Type type, string name, bool withValue)
		{
			if (mMethods.TryGetValue((type, name + withValue), out MethodInfo found)) return found;
			for (Type t = type; t != null && t != typeof(MonoBehaviour) && found == null; t = t.BaseType)
			{
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (m.Name == name && m.GetParameters().Length <= 1 && (found == null || m.GetParameters().Length == (withValue ? 1 : 0))) found = m;
				}
			}
			return mMethods[(type, name + withValue)] = found;
		}

		/// <summary>Calls the message on the behaviour if it has one; what it throws is logged.</summary>
		internal static bool Message(MonoBehaviour b, string name, object value)
		{
			MethodInfo m = Find(b.GetType(), name, value != null);
			if (m == null) return false;
			Invoke(b, m, value);
			return true;
		}

		internal static object Invoke(MonoBehaviour b, string name, object value)
		{
			return Invoke(b, Find(b.GetType(), name, value != null), value);
		}

		private static object Invoke(MonoBehaviour b, MethodInfo m, object value)
		{
			ParameterInfo[] parameters = m.GetParameters();
			object[] args = new object[parameters.Length];
			if (args.Length == 1)
			{
				Type type = parameters[0].ParameterType;
				args[0] = value is IConvertible && !type.IsInstanceOfType(value) ? Convert.ChangeType(value, type) : value;
			}
			try
			{
				return m.Invoke(b, args);
			}
			catch (Exception e)
			{
				Debug.LogException(e is TargetInvocationException inner ? inner.InnerException : e);
				return null;
			}
		}

		internal static void Guard(Action action)
		{
			try
			{
				action();
			}
			catch (Exception e)
			{
				Debug.LogException(e);
			}
		}

		internal static void Broadcast(string name, object value)
		{
			foreach (MonoBehaviour b in AllBehaviours())
			{
				if (b.isActiveAndEnabled) Message(b, name, value);
			}
		}

		/// <summary>What the engine's serializer gives an unassigned field: arrays and lists empty.</summary>
		internal static void SerializerDefaults(Component c)
		{
			for (Type t = c.GetType(); t.Assembly != typeof(Object).Assembly; t = t.BaseType)
			{
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (!Serialized(f) || f.GetValue(c) != null) continue;
					if (f.FieldType.IsArray) f.SetValue(c, Array.CreateInstance(f.FieldType.GetElementType(), 0));
					else if (f.FieldType.IsGenericType && f.FieldType.GetGenericTypeDefinition() == typeof(List<>)) f.SetValue(c, Activator.CreateInstance(f.FieldType));
				}
			}
		}

		private static bool Serialized(FieldInfo f)
		{
			if (f.IsDefined(typeof(NonSerializedAttribute))) return false;
			return f.IsPublic || f.IsDefined(typeof(SerializeField)) || f.DeclaringType.Assembly == typeof(Object).Assembly;
		}

		internal static Object Clone(Object original)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			Dictionary<Object, Object> map = new Dictionary<Object, Object>();
			Defer();
			GameObject copy = Copy(source, null, map);
			copy.name = source.name + "(Clone)";
			foreach (Object o in map.Values)
			{
				if (!(o is Component c)) continue;
				// References into the copied hierarchy point at the copies, in lists and arrays too.
				foreach (FieldInfo f in Fields(c.GetType()))
				{
					object value = f.GetValue(c);
					if (value is Object target && map.TryGetValue(target, out Object mapped)) f.SetValue(c, mapped);
					if (!(value is IList list)) continue;
					for (int i = 0; i < list.Count; i++)
					{
						if (list[i] is Object item && map.TryGetValue(item, out Object copied)) list[i] = copied;
					}
				}
			}
			Flush();
			return map[original];
		}

		private static GameObject Copy(GameObject source, Transform parent, Dictionary<Object, Object> map)
		{
			GameObject copy = new GameObject(source.name, source.mPlaceholder, parent, source.transform is RectTransform);
			copy.mActiveSelf = source.mActiveSelf;
			copy.tag = source.tag;
			copy.layer = source.layer;
			map[source] = copy;
			foreach (Component c in source.mComponents)
			{
				Component clone = c is Transform ? copy.transform : (Component)Activator.CreateInstance(c.GetType(), true);
				clone.gameObject = copy;
				foreach (FieldInfo f in Fields(c.GetType()))
				{
					object value = f.GetValue(c);
					if (value is UnityEventBase || value is IDictionary) continue;
					if (value is Array array) value = array.Clone();
					else if (value is IList list) value = Activator.CreateInstance(f.FieldType, list);
					f.SetValue(clone, value);
				}
				map[c] = clone;
				if (c is Transform) continue;
				copy.mComponents.Add(clone);
				Added(clone);
			}
			foreach (Transform child in source.transform.mChildren) Copy(child.gameObject, copy.transform, map);
			return copy;
		}

		private static IEnumerable<FieldInfo> Fields(Type type)
		{
			for (Type t = type; t != typeof(Component); t = t.BaseType)
			{
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (Serialized(f)) yield return f;
				}
			}
		}

		internal static void Destroy(Object obj, bool immediate)
		{
			if (!obj) return;
			if (mInFrame && !immediate)
			{
				mToDestroy.Add(obj);
				return;
			}
			if (obj is GameObject go)
			{
				foreach (MonoBehaviour b in Behaviours(go)) Gone(b);
				if (go.transform.parent != null) go.transform.parent.mChildren.Remove(go.transform);
				else mRoots.Remove(go);
				List<GameObject> objects = new List<GameObject>();
				Collect(go.transform, objects);
				foreach (GameObject o in objects)
				{
					o.mDestroyed = true;
					foreach (Component c in o.mComponents) c.mDestroyed = true;
				}
			}
			else if (obj is Component c && !(c is Transform))
			{
				if (c is MonoBehaviour b) Gone(b);
				c.gameObject.mComponents.Remove(c);
				c.mDestroyed = true;
			}
		}

		private static void Gone(MonoBehaviour b)
		{
			if (!b.mAwoken) return;
			if (b.isActiveAndEnabled) Message(b, "OnDisable", null);
			Message(b, "OnDestroy", null);
		}

		internal static void LoadScene(string name, bool additive = false)
		{
			foreach (GameObject root in mRoots.ToArray())
			{
				if (!root.mKeep && !additive) Destroy(root, true);
			}
			Defer();
			Guard(Host.mScenes[name]);
			Flush();
		}

		/// <summary>One frame: Start, FixedUpdate, Update, coroutines, LateUpdate, then what was destroyed.</summary>
		internal static void Frame(float deltaTime)
		{
			Time.Advance(deltaTime);
			mInFrame = true;
			List<MonoBehaviour> all = AllBehaviours();
			foreach (MonoBehaviour b in all)
			{
				if (!b.mStarted && b.mAwoken && b.isActiveAndEnabled)
				{
					b.mStarted = true;
					Message(b, "Start", null);
				}
			}
			for (mFixedTime += Time.deltaTime; mFixedTime >= Time.fixedDeltaTime; mFixedTime -= Time.fixedDeltaTime)
			{
				Call(all, "FixedUpdate");
			}
			Call(all, "Update");
			foreach (MonoBehaviour b in all)
			{
				// A disabled behaviour's coroutines go on, as in the engine.
				if (!b.gameObject.activeInHierarchy || b.mDestroyed) continue;
				foreach (Coroutine c in b.mCoroutines.ToArray()) Guard(c.Step);
				b.mCoroutines.RemoveAll(c => c.mDone);
			}
			Call(all, "LateUpdate");
			mInFrame = false;
			foreach (Object o in mToDestroy.ToArray()) Destroy(o, true);
			mToDestroy.Clear();
			Input.EndFrame();
			if (mLoading != null && mLoading.Advance())
			{
				string scene = mLoading.mScene;
				mLoading = null;
				LoadScene(scene);
			}
		}

		private static void Call(List<MonoBehaviour> all, string name)
		{
			foreach (MonoBehaviour b in all)
			{
				if (b.mStarted && !b.mDestroyed && b.isActiveAndEnabled) Message(b, name, null);
			}
		}
	}
}
