/*
 * Rebuilds a grid of 36 wheel shop items every time the panel is enabled, and Back returns to the
 * workshop's shop panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelShopWheels : PanelMain
{
	[HideInInspector]
	public RectTransform mItems;

	public PanelShopWheels() {}

	public override void Awake()
	{
		base.Awake();

		mItems = transform.Find("ScrollView/Items").GetComponent<RectTransform>();
	}

	void OnEnable()
	{
		Set();
	}

	public void Set()
	{
		GameObject itemPrefab = Resources.Load("Prefabs/UI/ShopItemWheels") as GameObject;

		// The grid of the last enable is removed first.
		for(int old = mItems.childCount - 1; old >= 0; --old)
			Destroy(mItems.GetChild(old).gameObject);

		int x = -160;
		int y = -80;
		int width = 90;
		// Items fill columns of three. Each index divisible by three starts a new column 210 to
		// the right at y -80, and the other indices step down 130, so i=0 lands at (50,-80), i=2
		// at (50,-340) and i=3 at (260,-80).
		for(int i = 0; i < 36; i++)
		{
			GameObject go = Instantiate(itemPrefab, Vector3.zero, Quaternion.identity) as GameObject;
			RectTransform panel = go.GetComponent<RectTransform>();
			
			panel.SetParent(mItems.transform);
			panel.localScale = Vector3.one;

			mItems.sizeDelta = Vector2.zero;
			mItems.sizeDelta = new Vector2(width, mItems.sizeDelta.y);

			if(i % 3 == 0)
			{
				x += 210;
				y = -80;
				panel.anchoredPosition = new Vector3(x, y, 0);
				width += 210;
			}
			else
			{
				y -=130;
				panel.anchoredPosition = new Vector3(x, y, 0);
			}
		}
	}

	public override void Back()
	{
		SelectChildPanel(Interface.mPanelWorkshop.mPanelShop);
	}
}
