// Stand-in for the Unity engine's object model: Object, GameObject, Component and the attributes.
// Objects live in a hierarchy of roots (see Runtime); placeholders are made for content that the
// engine would have loaded from scenes and prefabs that are not here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal bool mDestroyed;
		private string mName = "";

		public virtual string name { get { return mName; } set { mName = value; } }

		public static implicit operator bool(Object o) { return !ReferenceEquals(o, null) && !o.mDestroyed; }
		public static bool operator ==(Object a, Object b)
		{
			bool aLive = a, bLive = b;
			// Any two dead objects, whether null references or destroyed, compare equal, and a
			// dead one never equals a live one. Unity differs in one case: two distinct non-null
			// references that are both destroyed compare by identity there and so are unequal,
			// while here they are equal.
			if (!aLive || !bLive) return !aLive && !bLive;
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override bool Equals(object other) { return other is Object o ? this == o : other == null && !this; }
		public override int GetHashCode() { return base.GetHashCode(); }
		public override string ToString() { return name; }

		public static Object Instantiate(Object original) { return Runtime.Clone(original); }
		public static T Instantiate<T>(T original) where T : Object { return (T)Runtime.Clone(original); }
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			Object copy = Runtime.Clone(original);
			if (copy is GameObject go)
			{
				go.transform.position = position;
				go.transform.rotation = rotation;
			}
			return copy;
		}

		/// <summary>Destroyed at the end of the frame, as in the engine; at once outside a frame.</summary>
		public static void Destroy(Object obj) { Runtime.Destroy(obj, false); }
		public static void DestroyImmediate(Object obj) { Runtime.Destroy(obj, true); }
		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? (target as Component)?.gameObject;
			if (go) go.transform.root.gameObject.mKeep = true;
		}
		public static Object FindObjectOfType(Type type)
		{
			foreach (GameObject go in Runtime.AllObjects())
			{
				if (!go.activeInHierarchy) continue;
				foreach (Component c in go.mComponents)
				{
					if (type.IsInstanceOfType(c)) return c;
				}
			}
			return null;
		}
	}

	public sealed class GameObject : Object
	{
		internal List<Component> mComponents = new List<Component>();
		internal bool mActiveSelf = true;
		internal bool mPlaceholder;
		internal bool mAsset;
		internal bool mKeep;
		private Transform mTransform;

		/// <summary>
		/// A plain field that takes any string, whereas Unity's tag setter throws for a tag not
		/// defined in the project.
		/// </summary>
		public string tag = "Untagged";
		public int layer;

		public GameObject() : this("New Game Object") { }
		public GameObject(string name) : this(name, false, null) { }
		internal GameObject(string name, bool placeholder, Transform parent) : this(name, placeholder, parent, placeholder) { }
		internal GameObject(string name, bool placeholder, Transform parent, bool rect)
		{
			this.name = name;
			mPlaceholder = placeholder;
			mTransform = rect ? new RectTransform() : new Transform();
			mTransform.gameObject = this;
			mComponents.Add(mTransform);
			if (parent != null)
			{
				mAsset = parent.gameObject.mAsset;
				mTransform.SetParent(parent, false);
			}
			else
			{
				Runtime.mRoots.Add(this);
			}
		}

		public Transform transform { get { return mTransform; } }
		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return mActiveSelf; } }
		public bool activeInHierarchy
		{
			get { return mActiveSelf && !mAsset && !mDestroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			if (mActiveSelf == value) return;
			bool was = activeInHierarchy;
			mActiveSelf = value;
			if (was != activeInHierarchy) Runtime.ActiveChanged(this, !was);
		}

		public bool CompareTag(string value) { return tag == value; }

		public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
		public Component GetComponent(Type type)
		{
			if (type == typeof(RectTransform) && !(mTransform is RectTransform)) return null;
			foreach (Component c in mComponents)
			{
				if (type.IsInstanceOfType(c)) return c;
			}
			if (!mPlaceholder) return null;
			// A placeholder stands for content that is not here: what is asked of it is made, and
			// wakes at once, as the content would have when its scene or prefab was loaded.
			if (type == typeof(Renderer)) type = typeof(MeshRenderer);
			if (type == typeof(Collider)) type = typeof(BoxCollider);
			if (type.IsAbstract) return null;
			Component made = AddComponent(type);
			if (made is MonoBehaviour b) Runtime.Materialized(b);
			return made;
		}

		public T[] GetComponents<T>() { return mComponents.FindAll(c => c is T).ConvertAll(c => (T)(object)c).ToArray(); }

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type, true);
			c.gameObject = this;
			Runtime.SerializerDefaults(c);
			mComponents.Add(c);
			Runtime.Added(c);
			return c;
		}

		public void SendMessage(string methodName, object value = null)
		{
			bool found = false;
			foreach (Component c in mComponents.ToArray())
			{
				if (c is MonoBehaviour b) found |= Runtime.Message(b, methodName, value);
			}
			if (!found) Debug.LogError("SendMessage " + methodName + " has no receiver on " + name);
		}

		/// <summary>
		/// A name finds an active object of that name; a path ("A/B" or "/Root/A") finds an active
		/// object at that path. A miss makes a placeholder at the path.
		/// </summary>
		public static GameObject Find(string path)
		{
			string[] parts = path.TrimStart('/').Split('/');
			foreach (GameObject go in Runtime.AllObjects())
			{
				if (go.activeInHierarchy && Runtime.PathEnds(go.transform, parts, path.StartsWith("/"))) return go;
			}
			Transform root = null;
			foreach (GameObject go in Runtime.mRoots)
			{
				if (go.name == parts[0] && go.activeInHierarchy) root = go.transform;
			}
			// Unity's GameObject.Find returns null when nothing matches. Here, an active root
			// named after the first step is reused, or a placeholder root of that name is made,
			// and the rest of the path is looked up under it.
			if (root == null) root = new GameObject(parts[0], true, null).transform;
			return parts.Length == 1 ? root.gameObject : root.Find(path.TrimStart('/').Substring(parts[0].Length + 1)).gameObject;
		}

		/// <summary>
		/// A tag that no active object carries gives null here, even when the tag is not defined;
		/// Unity throws for a tag not defined in the project.
		/// </summary>
		public static GameObject FindGameObjectWithTag(string tag)
		{
			foreach (GameObject go in Runtime.AllObjects())
			{
				if (go.activeInHierarchy && go.tag == tag) return go;
			}
			return null;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }

		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
		public bool CompareTag(string value) { return gameObject.CompareTag(value); }
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class SerializeField : Attribute { }
	[AttributeUsage(AttributeTargets.Field)]
	public class HideInInspector : Attribute { }
	[AttributeUsage(AttributeTargets.Field)]
	public class HeaderAttribute : Attribute { public HeaderAttribute(string header) { } }
}
