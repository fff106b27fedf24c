/*
 * Holds client orders as pooled rows ordered by available time. UpdateTime first drops rows whose
 * item reports expiry. While fewer than seven rows remain, it counts down a shared generation
 * timer and adds an order when the timer runs out, or at once when the list is empty. In the
 * tutorial it adds a single tutorial order only when the list is empty. Hide clears every order's
 * new flag and the top bar's new marker.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;

public class PanelOrders : PanelMain
{
	[HideInInspector]
	public GameObject mMain;

	private RectTransform mItemsContent = null;
	[NonSerialized]
	public List<OrderItem> mItems = new List<OrderItem>();

	public override void Awake()
	{
		base.Awake();

		mItemsContent = transform.Find("Items/Viewport/Content").GetComponent<RectTransform>();
	}

	public void UpdateTime()
	{
		// Iterating backwards keeps the indices valid while Remove deletes from mItems.
		for(int i=mItems.Count-1; i>=0; --i)
		{
			if(!mItems[i].UpdateTime())
				Remove(mItems[i].mOrder);
		}

		if(mItems.Count >= 7)
			return;

		if(mItems.Count > 0)
		{
			// A timer at 1 drops to 0 and an order is generated; at 5 it drops to 4 and the method
			// returns. With an empty list the countdown is skipped.
			--Order.mGenerateTimeClient;
			if(Order.mGenerateTimeClient > 0)
				return;
		}

		Order.GenerateTime(OrderState.Client);
		if(!Tutorial.mActive)
			Add( new Order().Generate(OrderState.Client) );
		else
		{
			if(mItems.Count == 0)
				Add( new Order().GenerateTutorial() );
		}
	}

	public void Add(Order order)
	{
		GameObject item = PoolManager.CreateOrderItem(mItemsContent);
		OrderItem orderItem = item.GetComponent<OrderItem>();
		if(!Tutorial.mActive)
			orderItem.Set(order);
		else
			orderItem.SetTutorial(order);
		mItems.Add(orderItem);

		// The new item is moved before the first row with a later available time, keeping the list
		// sorted by that time; if none is later it stays last.
		for(int i=0; i<mItems.Count; ++i)
		{
			if(mItemsContent.GetChild(i).GetComponent<OrderItem>().mOrder.mAvailableTime > orderItem.mOrder.mAvailableTime)
			{
				orderItem.transform.SetSiblingIndex(i);
				break;
			}
		}
	}

	public void Remove(Order order)
	{
		Order.mList.Remove(order);
		// The method returns right after Remove, so the foreach never continues over the changed
		// list.
		foreach(OrderItem orderItem in mItems)
		{
			if(orderItem.mOrder == order)
			{
				PoolManager.DestroyCarUI(orderItem.mCarRect.GetChild(0).gameObject);
				PoolManager.DestroyOrderItem(orderItem.gameObject);
				mItems.Remove(orderItem);
				return;
			}
		}
	}

	public override void Show()
	{
		base.Show();
		mPanelSelected = this;
		Interface.mPanelTop.SetButtons(false);

		if(Tutorial.mActive)
			Tutorial.SetNext("Button");

		Canvas.ForceUpdateCanvases();
		// Content narrower than the panel is snapped back to the start position.
		if(mItemsContent.rect.width < mRect.rect.width)
			mItemsContent.anchoredPosition = new Vector2(0.0f, 0.0f);
	}

	public override void Hide()
	{
		base.Hide();
		foreach(OrderItem orderItem in mItems)
		{
			orderItem.mOrder.mNew = false;
			orderItem.SetBackground();
		}

		Player.mNewOrders = false;
		Interface.mPanelTop.SetNew();
		Interface.mPanelTop.SetButtons(true);

		if(Tutorial.mActive)
			Tutorial.SetNext("HidePanelOrder");
	}

	public override void Back()
	{
		Home();
	}
}
