/*
 * Lists parked orders as pooled rows and shows an empty-parking text when there are none. Remove
 * deletes the order from the global order list and returns its car image and row to the pool. Show
 * and Remove update the empty text, and Show and Hide toggle the top bar buttons.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;

public class PanelParking : PanelMain
{
	[NonSerialized]
	public Transform mItemsContent = null;
	private Text mInfo = null;
	[NonSerialized]
	public List<ParkingItem> mItems = new List<ParkingItem>();

	public override void Awake ()
	{
		base.Awake ();
		mInfo = transform.Find("Info").GetComponent<Text>();
		mItemsContent = transform.Find("Items/Viewport/Content");
	}

	public override void Start()
	{
		base.Start();

		mInfo.text = Localization.Get(TranslateState.EmptyParking);
	}

	public void Add(Order order)
	{
		GameObject item = PoolManager.CreateParkingItem(mItemsContent);
		ParkingItem parkingItem = item.GetComponent<ParkingItem>();
		parkingItem.Set(order);
		mItems.Add(parkingItem);
	}

	public void Remove(Order order)
	{
		// The order leaves the global list even when no row matches it.
		Order.mList.Remove(order);
		foreach(ParkingItem parkingItem in mItems)
		{
			if(parkingItem.mOrder == order)
			{
				PoolManager.DestroyCarUI(parkingItem.mCarRect.GetChild(0).gameObject);
				PoolManager.DestroyParkingItem(parkingItem.gameObject);
				mItems.Remove(parkingItem);
				break;
			}
		}

		// Add never hides the info text; Show sets its visibility from the row count.
		if(mItems.Count == 0)
			mInfo.gameObject.SetActive(true);
	}

	public override void Show ()
	{
		base.Show ();
		mPanelSelected = this;
		mInfo.gameObject.SetActive( mItems.Count==0 );
		Interface.mPanelTop.SetButtons(false);
	}

	public override void Hide ()
	{
		base.Hide ();
		Interface.mPanelTop.SetButtons(true);
	}

	public override void Back()
	{
		Home();
	}
}
