// Stand-in for the Unity engine's Transform and RectTransform: the hierarchy (parent, children,
// sibling order, lookups by path) and local and world position, rotation and scale.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component, IEnumerable
	{
		[System.NonSerialized] internal Transform mParent;
		[System.NonSerialized] internal List<Transform> mChildren = new List<Transform>();
		public Vector3 localPosition = Vector3.zero;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;

		public Transform parent { get { return mParent; } set { SetParent(value, true); } }
		public Transform root { get { return mParent == null ? this : mParent.root; } }
		public int childCount { get { return mChildren.Count; } }

		public void SetParent(Transform value, bool worldPositionStays = true)
		{
			Vector3 position = this.position;
			Quaternion rotation = this.rotation;
			Vector3 scale = lossyScale;
			bool was = gameObject.activeInHierarchy;
			if (mParent != null) mParent.mChildren.Remove(this);
			else Runtime.mRoots.Remove(gameObject);
			mParent = value;
			if (value != null) value.mChildren.Add(this);
			else if (!gameObject.mAsset) Runtime.mRoots.Add(gameObject);
			if (worldPositionStays)
			{
				this.position = position;
				this.rotation = rotation;
				Vector3 parentScale = value == null ? Vector3.one : value.lossyScale;
				localScale = new Vector3(scale.x / parentScale.x, scale.y / parentScale.y, scale.z / parentScale.z);
			}
			if (was != gameObject.activeInHierarchy) Runtime.ActiveChanged(gameObject, !was);
		}

		/// <summary>A child path, as "A/B"; on a placeholder the missing steps are made.</summary>
		public Transform Find(string path)
		{
			Transform current = this;
			foreach (string part in path.Split('/'))
			{
				Transform next = null;
				foreach (Transform child in current.mChildren)
				{
					if (child.name == part)
					{
						next = child;
						break;
					}
				}
				// Unity's Find never creates objects and returns null when a step is missing.
				if (next == null && current.gameObject.mPlaceholder)
				{
					next = new GameObject(part, true, current).transform;
				}
				if (next == null) return null;
				current = next;
			}
			return current;
		}

		public Transform GetChild(int index)
		{
			// Unity never adds children here; it throws on an index out of range.
			while (gameObject.mPlaceholder && index >= mChildren.Count)
			{
				new GameObject("GameObject", true, this);
			}
			return mChildren[index];
		}

		public void SetSiblingIndex(int index)
		{
			// Root objects keep their place in this stub; Unity reorders them within the scene.
			if (mParent == null) return;
			mParent.mChildren.Remove(this);
			mParent.mChildren.Insert(System.Math.Clamp(index, 0, mParent.mChildren.Count), this);
		}

		public IEnumerator GetEnumerator()
		{
			// As the engine's: by index, so children added or removed meanwhile are seen.
			for (int i = 0; i < mChildren.Count; i++)
			{
				yield return mChildren[i];
			}
		}

		public Vector3 position
		{
			get { return mParent == null ? localPosition : mParent.TransformPoint(localPosition); }
			set { localPosition = mParent == null ? value : mParent.InverseTransformPoint(value); }
		}
		public Quaternion rotation
		{
			get { return mParent == null ? localRotation : mParent.rotation * localRotation; }
			set { localRotation = mParent == null ? value : Quaternion.Inverse(mParent.rotation) * value; }
		}
		public Vector3 lossyScale
		{
			get { return mParent == null ? localScale : Vector3.Scale(mParent.lossyScale, localScale); }
		}
		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }
		public Vector3 localEulerAngles { get { return localRotation.eulerAngles; } set { localRotation = Quaternion.Euler(value); } }
		public Vector3 forward { get { return rotation * Vector3.forward; } }
		public Vector3 up { get { return rotation * Vector3.up; } }
		public Vector3 right { get { return rotation * Vector3.right; } }

		public Vector3 TransformPoint(Vector3 point)
		{
			Vector3 local = localPosition + localRotation * Vector3.Scale(localScale, point);
			return mParent == null ? local : mParent.TransformPoint(local);
		}

		public Vector3 InverseTransformPoint(Vector3 point)
		{
			Vector3 local = (mParent == null ? point : mParent.InverseTransformPoint(point)) - localPosition;
			local = Quaternion.Inverse(localRotation) * local;
			return new Vector3(local.x / localScale.x, local.y / localScale.y, local.z / localScale.z);
		}

		public void Translate(Vector3 translation) { position += rotation * translation; }
		public void Translate(float x, float y, float z) { Translate(new Vector3(x, y, z)); }
		public void Rotate(Vector3 axis, float angle) { localRotation = localRotation * Quaternion.AngleAxis(angle, axis); }

		public void RotateAround(Vector3 point, Vector3 axis, float angle)
		{
			Quaternion turn = Quaternion.AngleAxis(angle, axis);
			position = point + turn * (position - point);
			rotation = turn * rotation;
		}

		public void LookAt(Transform target) { LookAt(target.position); }
		public void LookAt(Vector3 worldPosition)
		{
			Vector3 direction = worldPosition - position;
			if (direction != Vector3.zero) rotation = Quaternion.LookRotation(direction);
		}
	}

	public class RectTransform : Transform
	{
		public Vector2 sizeDelta;

		/// <summary>Anchors and pivot are taken as centred, so this is the local position's x and y.</summary>
		public Vector2 anchoredPosition
		{
			get { return localPosition; }
			set { localPosition = new Vector3(value.x, value.y, localPosition.z); }
		}
		public Rect rect { get { return new Rect(-sizeDelta.x / 2, -sizeDelta.y / 2, sizeDelta.x, sizeDelta.y); } }
	}
}
