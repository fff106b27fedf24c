using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Reuses list rows, car previews, cars and workshop pieces. A destroyed object is switched off
/// and kept under the pool by its name, for the next Create of that name.
/// </summary>
public static class PoolManager
{
	private static Dictionary<string, Stack<GameObject>> mPools = new Dictionary<string, Stack<GameObject>>();
	private static Transform mRoot = null;

	public static GameObject CreateOrderItem(Transform parent) { return Create(Content.mPrefabOrderItem, parent, Content.mPrefabOrderItem.name); }
	public static GameObject CreateFacebookItem(Transform parent) { return Create(Content.mPrefabFacebookItem, parent, Content.mPrefabFacebookItem.name); }
	public static GameObject CreateAuctionItem(Transform parent) { return Create(Content.mPrefabAuctionItem, parent, Content.mPrefabAuctionItem.name); }
	public static GameObject CreateTaskItem(Transform parent) { return Create(Content.mPrefabTaskItem, parent, Content.mPrefabTaskItem.name); }
	public static GameObject CreateParkingItem(Transform parent) { return Create(Content.mPrefabParkingItem, parent, Content.mPrefabParkingItem.name); }
	public static GameObject CreateServiceItem(Transform parent) { return Create(Content.mPrefabServiceItem, parent, Content.mPrefabServiceItem.name); }
	public static GameObject CreateDetachedItem(Transform parent) { return Create(Content.mPrefabDetachedItem, parent, Content.mPrefabDetachedItem.name); }
	public static GameObject CreateUnitItem(Transform parent) { return Create(Content.mPrefabUnitItem, parent, Content.mPrefabUnitItem.name); }
	public static GameObject CreateLevelItem(Transform parent) { return Create(Content.mPrefabLevelItem, parent, Content.mPrefabLevelItem.name); }
	public static GameObject CreateShopItem(GameObject prefab, Transform parent) { return Create(prefab, parent, prefab.name); }
	public static GameObject CreateCarUI(GameObject prefab, Transform parent, string name) { return Create(prefab, parent, name); }
	public static GameObject CreateCar(GameObject prefab, Transform parent, string name) { return Create(prefab, parent, name); }
	public static GameObject CreateBuildingElement(GameObject prefab, Transform parent, string name) { return Create(prefab, parent, name); }

	public static void DestroyOrderItem(GameObject item) { Destroy(item); }
	public static void DestroyFacebookItem(GameObject item) { Destroy(item); }
	public static void DestroyAuctionItem(GameObject item) { Destroy(item); }
	public static void DestroyTaskItem(GameObject item) { Destroy(item); }
	public static void DestroyParkingItem(GameObject item) { Destroy(item); }
	public static void DestroyServiceItem(GameObject item) { Destroy(item); }
	public static void DestroyDetachedItem(GameObject item) { Destroy(item); }
	public static void DestroyUnitItem(GameObject item) { Destroy(item); }
	public static void DestroyLevelItem(GameObject item) { Destroy(item); }
	public static void DestroyShopItem(GameObject item) { Destroy(item); }
	public static void DestroyCarUI(GameObject item) { Destroy(item); }
	public static void DestroyCar(GameObject item) { Destroy(item); }
	public static void DestroyBuildingElement(GameObject item) { Destroy(item); }

	/// <summary>
	/// A new object is made active at the root first, so its Awake has run even when the parent is
	/// hidden; it then goes last under the parent at the prefab's local place.
	/// </summary>
	private static GameObject Create(GameObject prefab, Transform parent, string name)
	{
		GameObject item = null;
		Stack<GameObject> pool;
		if (mPools.TryGetValue(name, out pool))
		{
			// Objects destroyed with their scene are skipped.
			while (item == null && pool.Count > 0)
			{
				item = pool.Pop();
			}
		}

		if (item == null)
		{
			item = Object.Instantiate(prefab);
		}

		item.name = name;
		item.transform.SetParent(parent, false);
		item.transform.localPosition = prefab.transform.localPosition;
		item.transform.localRotation = prefab.transform.localRotation;
		item.transform.localScale = prefab.transform.localScale;
		item.SetActive(true);
		return item;
	}

	/// <summary>
	/// Takes the object out of its parent at once, so lookups of the parent's children no longer
	/// find it; an object already in the pool is left as it is.
	/// </summary>
	private static void Destroy(GameObject item)
	{
		if (mRoot == null)
		{
			mRoot = new GameObject("PoolManager").transform;
		}
		if (item.transform.parent == mRoot)
		{
			return;
		}

		item.SetActive(false);
		item.transform.SetParent(mRoot, false);

		Stack<GameObject> pool;
		if (!mPools.TryGetValue(item.name, out pool))
		{
			pool = mPools[item.name] = new Stack<GameObject>();
		}
		pool.Push(item);
	}
}
