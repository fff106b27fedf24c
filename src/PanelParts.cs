/*
 * Shop list of one car's parts filtered by unit type. Set returns earlier rows to the pool and
 * creates a row for each matching part. It then forces a layout pass so the widths are current
 * before positioning the content. Back returns to the shop panel and frees the rows.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class PanelParts : PanelMain
{
	private RectTransform mItemsContent;
	private ScrollRect mScroll;
	List<ShopItem> mItems = new List<ShopItem>();

	public override void Awake ()
	{
		base.Awake();

		mItemsContent = transform.Find("ScrollView/Viewport/Content").GetComponent<RectTransform>();
		mScroll = transform.Find("ScrollView").GetComponent<ScrollRect>();
    }

	public void Set(CarData car, UnitState type)
	{
		// The rows of the list shown before go back to the pool first.
		foreach(ShopItem shopItem in mItems)
			PoolManager.DestroyShopItem(shopItem.gameObject);
		mItems.Clear();

		foreach(UnitData unit in car.mParts)
		{
			if(unit.mType == type)
			{
				GameObject item = PoolManager.CreateShopItem(((GameObject)Resources.Load("Prefabs/UI/ShopItem")), mItemsContent.transform);
				ShopItem shopItem = item.GetComponent<ShopItem>();
				mItems.Add(shopItem);
				shopItem.Set(unit);
			}
		}

		Canvas.ForceUpdateCanvases();
		// Wider content is offset by half its overflow, and scrolling is enabled only then; 1200
		// of content in an 800 panel gives an offset of 200.
		mItemsContent.anchoredPosition = new Vector2( mItemsContent.rect.width>mRect.rect.width ? (mItemsContent.rect.width - mRect.rect.width)*0.5f : 0.0f, 0.0f );
		mScroll.enabled = mItemsContent.rect.width > mRect.rect.width ? true : false;
	}

	public override void Back ()
	{
		SelectChildPanel(Interface.mPanelWorkshop.mPanelShop);

		foreach(ShopItem shopItem in mItems)
			PoolManager.DestroyShopItem(shopItem.gameObject);
		mItems.Clear();
    }
}
