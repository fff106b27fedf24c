// Stand-in for the Unity engine's built-in components and assets: a simple perspective camera,
// physics that hits only the collider the host puts under the pointer, bounds from the transform
// and the mesh, and renderers, materials, sounds and animations that keep their values and draw or
// play nothing.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
	}

	public struct Bounds
	{
		public Vector3 center;
		public Vector3 size;
		public Bounds(Vector3 center, Vector3 size) { this.center = center; this.size = size; }

		public Vector3 min { get { return center - size / 2; } }
		public Vector3 max { get { return center + size / 2; } }
		public bool Contains(Vector3 point)
		{
			Vector3 a = min, b = max;
			return point.x >= a.x && point.x <= b.x && point.y >= a.y && point.y <= b.y && point.z >= a.z && point.z <= b.z;
		}
	}

	public struct Matrix4x4
	{
		public float m00, m11, m22, m33, m12;
		public static Matrix4x4 identity { get { return new Matrix4x4 { m00 = 1, m11 = 1, m22 = 1, m33 = 1 }; } }
	}

	public struct Ray
	{
		public Vector3 origin, direction;
		public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction.normalized; }
		public Vector3 GetPoint(float distance) { return origin + direction * distance; }
	}

	public struct RaycastHit
	{
		public Collider collider { get; internal set; }
		public Vector3 point { get; internal set; }
		public Transform transform { get { return collider == null ? null : collider.transform; } }
	}

	public static class Physics
	{
		/// <summary>Hits the collider that the host put under the pointer, if it is enabled and active.</summary>
		public static bool Raycast(Ray ray, out RaycastHit hit)
		{
			hit = new RaycastHit();
			Collider c = Host.mPointerCollider;
			if (!c || !c.enabled || !c.gameObject.activeInHierarchy) return false;
			Vector3 center = c.bounds.center;
			hit.collider = c;
			// The hit point is where the ray passes closest to the collider's centre, not where it
			// meets the collider's surface as in Unity.
			hit.point = ray.GetPoint(Vector3.Dot(center - ray.origin, ray.direction));
			return true;
		}
	}

	public static class LayerMask
	{
		private static List<string> mLayers = new List<string> { "Default" };

		/// <summary>Layers are project settings: each name gets its number when first asked for.</summary>
		public static int NameToLayer(string layerName)
		{
			// This never gives -1, unlike Unity, which returns -1 for a name missing from the
			// project's layers.
			if (!mLayers.Contains(layerName)) mLayers.Add(layerName);
			return mLayers.IndexOf(layerName);
		}
	}

	public class Camera : Behaviour
	{
		public float fieldOfView = 60;
		public bool orthographic;
		public float orthographicSize = 5;
		/// <summary>
		/// The screen conversions below keep this value but never use it, unlike Unity, where a set
		/// projection matrix changes them.
		/// </summary>
		public Matrix4x4 projectionMatrix = Matrix4x4.identity;

		/// <summary>The enabled camera tagged MainCamera; a placeholder when the scene has none.</summary>
		public static Camera main
		{
			get
			{
				foreach (GameObject go in Runtime.AllObjects())
				{
					if (go.activeInHierarchy && go.tag == "MainCamera" && go.GetComponent<Camera>() is Camera c && c.enabled) return c;
				}
				// This creates a camera object where Unity would return null.
				GameObject camera = new GameObject("Main Camera", true, null);
				camera.tag = "MainCamera";
				return camera.AddComponent<Camera>();
			}
		}

		public void ResetProjectionMatrix() { projectionMatrix = Matrix4x4.identity; }

		private float Aspect { get { return (float)Screen.width / Screen.height; } }
		private float Tan { get { return (float)Math.Tan(fieldOfView * Mathf.Deg2Rad / 2); } }

		public Ray ScreenPointToRay(Vector3 position)
		{
			float x = position.x / Screen.width * 2 - 1, y = position.y / Screen.height * 2 - 1;
			if (orthographic)
			{
				Vector3 offset = new Vector3(x * orthographicSize * Aspect, y * orthographicSize, 0);
				return new Ray(transform.position + transform.rotation * offset, transform.forward);
			}
			return new Ray(transform.position, transform.rotation * new Vector3(x * Tan * Aspect, y * Tan, 1));
		}

		/// <summary>The point at screen position, position.z in front of the camera.</summary>
		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			float x = position.x / Screen.width * 2 - 1, y = position.y / Screen.height * 2 - 1;
			Vector3 p = orthographic ? new Vector3(x * orthographicSize * Aspect, y * orthographicSize, position.z)
				: new Vector3(x * Tan * Aspect * position.z, y * Tan * position.z, position.z);
			return transform.position + transform.rotation * p;
		}

		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 p = Quaternion.Inverse(transform.rotation) * (position - transform.position);
			float x = orthographic ? p.x / (orthographicSize * Aspect) : p.x / (p.z * Tan * Aspect);
			float y = orthographic ? p.y / orthographicSize : p.y / (p.z * Tan);
			return new Vector3((x + 1) / 2 * Screen.width, (y + 1) / 2 * Screen.height, p.z);
		}
	}

	public class Collider : Component
	{
		public bool enabled = true;
		/// <summary>
		/// A box at the pivot sized by the object's scale, whatever the collider's shape or mesh,
		/// unlike Unity.
		/// </summary>
		public virtual Bounds bounds { get { return new Bounds(transform.position, transform.lossyScale); } }
	}

	public class BoxCollider : Collider { }
	public class MeshCollider : Collider { }

	public class Rigidbody : Component
	{
		public Vector3 velocity;
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		private Material mMaterial;

		public Material material { get { return mMaterial ?? (mMaterial = new Material()); } set { mMaterial = value; } }
		/// <summary>The mesh's bounds, a unit cube about the pivot when there is none, placed and scaled as the object.</summary>
		public Bounds bounds
		{
			get
			{
				Bounds mesh = Host.Peek<MeshFilter>(gameObject)?.mesh?.bounds ?? new Bounds(Vector3.zero, Vector3.one);
				// Rotation is ignored for the size, so a turned object keeps its unturned extent,
				// where Unity encloses the rotated box.
				return new Bounds(transform.TransformPoint(mesh.center), Vector3.Scale(transform.lossyScale, mesh.size));
			}
		}
	}

	public class MeshRenderer : Renderer { }

	public class MeshFilter : Component
	{
		public Mesh mesh;
	}

	public class Mesh : Object
	{
		/// <summary>In the object's own space.</summary>
		public Bounds bounds = new Bounds(Vector3.zero, Vector3.one);
	}
	public class Shader : Object
	{
		private static Dictionary<string, Shader> mShaders = new Dictionary<string, Shader>();
		public static Shader Find(string name)
		{
			// Any name gives a shader here, while Unity returns null for a shader it cannot find.
			if (!mShaders.TryGetValue(name, out Shader shader)) mShaders[name] = shader = new Shader { name = name };
			return shader;
		}
	}

	public class Material : Object
	{
		public Color color = Color.white;
		public Texture mainTexture;
		public Shader shader = Shader.Find("Standard");
		private Dictionary<string, object> mValues = new Dictionary<string, object>();

		public void SetColor(string name, Color value) { mValues[name] = value; }
		public void SetFloat(string name, float value) { mValues[name] = value; }
		public void SetTexture(string name, Texture value) { mValues[name] = value; }
	}

	public class Texture : Object { }
	public class Texture2D : Texture { }
	public class Cubemap : Texture { }

	public class Sprite : Object
	{
		public Rect rect { get; private set; }
		/// <summary>
		/// The texture and pivot are dropped, and only the rect is kept.
		/// </summary>
		public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) { return new Sprite { rect = rect }; }
	}

	public class AudioClip : Object { }

	public class AudioSource : Behaviour
	{
		public float volume = 1;
		public bool isPlaying { get { return false; } }
		public void PlayOneShot(AudioClip clip) { }
	}

	/// <summary>Keeps its parameters and the state asked for; plays nothing, so no animation event fires.</summary>
	public class Animator : Behaviour
	{
		private Dictionary<string, bool> mBools = new Dictionary<string, bool>();
		private string mState;

		public bool isInitialized { get { return gameObject.activeInHierarchy; } }
		public bool GetBool(string name) { return mBools.TryGetValue(name, out bool value) && value; }
		public void SetBool(string name, bool value) { mBools[name] = value; }
		public void Play(string stateName) { mState = stateName; }
	}

	public class ParticleSystem : Component
	{
		public void Play() { }
		public void Stop() { }
	}

	public class Light : Behaviour { }

	public class Canvas : Behaviour
	{
		public static void ForceUpdateCanvases() { }
	}

	public class TextAsset : Object
	{
		public string text { get; internal set; }
	}
}
