/*
 * Keeps the scrolling list of open auction items and their orders, ages them through UpdateTime
 * and generates new auctions while fewer than seven are listed. Add and Remove keep mItems, the
 * pooled UI objects and Order.mList in step, and Show and Hide manage the top bar and the "new"
 * markers.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class PanelAuctions : PanelMain
{
	[NonSerialized]
	public List<AuctionItem> mItems = new List<AuctionItem>();

	private RectTransform mItemsContent;

	public override void Awake()
	{
		base.Awake();

		mItemsContent = transform.Find ("Items/Viewport/Content").GetComponent<RectTransform> ();
	}

	public void UpdateTime()
	{
		// Walks backwards so that removing an expired item does not skip the next one.
		for (int i = mItems.Count - 1; i >= 0 ; i--)
			if (mItems [i].UpdateTime () == false)
				Remove (mItems [i].mOrder);
		
		// New auctions are counted down only while fewer than 7 items are listed. When
		// Order.mGenerateTimeAuction reaches zero it is reset by Order.GenerateTime, and an
		// auction is added unless the tutorial is active.
		if (mItems.Count < 7)
		{
			Order.mGenerateTimeAuction--;
			if (Order.mGenerateTimeAuction <= 0)
			{
				Order.GenerateTime( OrderState.Auction);
				if( Tutorial.mActive == false)
					Add( (new Order()).Generate( OrderState.Auction));
			}
		}
	}

	/// <summary>
	/// Keeps items ordered by mAvailableTime: the new item moves in front of the first row with a
	/// later time, else it stays last.
	/// </summary>
	public void Add( Order auction)
	{
		GameObject item = PoolManager.CreateAuctionItem(mItemsContent);
		AuctionItem auctionItem = item.GetComponent<AuctionItem>();
		auctionItem.Set( auction);
		mItems.Add( auctionItem);

		// Only the sibling order under the content changes; mItems keeps insertion order. Example:
		// with listed times 10 and 30 and a new item at 20, the loop stops at index 1 and moves
		// the new item there. The comparison is strict, so the new item never matches itself.
		for (int i = 0; i < mItems.Count; i++)
			if( mItemsContent.GetChild( i).GetComponent<AuctionItem>().mOrder.mAvailableTime > auctionItem.mOrder.mAvailableTime)
			{
				auctionItem.transform.SetSiblingIndex( i);
				break;
			}
	}

	public void Remove( Order order)
	{
		// The order leaves the global list even if no item holds it.
		Order.mList.Remove (order);
		foreach (AuctionItem item in mItems)
			if (item.mOrder == order)
			{
				PoolManager.DestroyCarUI (item.mCarRect.GetChild (0).gameObject);
				PoolManager.DestroyAuctionItem (item.gameObject);
				// The loop breaks right after modifying mItems, so the enumeration does not go on
				// over a changed list.
				mItems.Remove (item);
				break;
			}
	}

	public override void Show()
	{
		base.Show ();
		mPanelSelected = this;
		Interface.mPanelTop.SetButtons (false);

		// Forces a layout pass so that both widths are current. A list narrower than the viewport
		// is then scrolled back to the start.
		Canvas.ForceUpdateCanvases ();

		if (mItemsContent.rect.width < mRect.rect.width)
			mItemsContent.anchoredPosition = new Vector2 (0f,0f);
	}

	public override void Hide()
	{
		base.Hide ();
		// Closing the panel clears the "new" flag on every listed order and on the player, then
		// refreshes the top bar markers.
		foreach (AuctionItem auction in mItems)
		{
			auction.mOrder.mNew = false;
			auction.SetBackground ();
		}
		Player.mNewAuctions = false;
		Interface.mPanelTop.SetNew ();

		Interface.mPanelTop.SetButtons (true);
	}

	public override void Back()
	{
		Home ();
	}
}
