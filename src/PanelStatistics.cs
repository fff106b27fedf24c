/*
 * Statistics screen. Start adds one item per achievement to the scroll content. Show refreshes the
 * items, selects the list child panel and disables the top bar buttons until Hide re-enables them.
 * onClick switches to the info child panel.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class PanelStatistics : PanelMain
{
	[System.NonSerialized]
	public PanelStatisticsMain mPanelMain;
	[System.NonSerialized]
	public PanelStatisticsInfo mPanelStaticticsInfo;
	private RectTransform mItemsContent;
	[System.NonSerialized]
	public List<StatisticsItem> mItems = new List<StatisticsItem>();

	public override void Awake()
	{
		base.Awake();

		mPanelMain 				= transform.Find("PanelStatisticsMain").GetComponent<PanelStatisticsMain>();
		mPanelStaticticsInfo 	= transform.Find("PanelStatisticsInfo").GetComponent<PanelStatisticsInfo>();
		mItemsContent			= transform.Find("PanelStatisticsMain/Viewport/Content").GetComponent<RectTransform>();
	}

	public override void Start()
	{
		foreach(Achievement statistic in Achievement.mList)
		{
			AddItem(statistic);
		}
	}

	public void AddItem(Achievement statistic)
	{
		// Coin achievements get no item on Windows Phone, where PanelTop also hides the coins
		// counter.
		if(Helper.IsWindowsPhone())
		{
			if(statistic.mData.mType == AchievementState.Coins) { return; }
		}
		
		GameObject go = Instantiate(Resources.Load("Prefabs/UI/StatisticsItem"), Vector3.zero, Quaternion.identity) as GameObject;
		// Passing false keeps the prefab's local layout instead of its world position under the
		// content.
		go.transform.SetParent(mItemsContent, false);
		go.transform.localScale = Vector3.one;
		go.transform.localPosition = Vector3.zero;
		
		StatisticsItem statisticsItem = go.GetComponent<StatisticsItem>();
		statisticsItem.Set(statistic);

		mItems.Add(statisticsItem);
	}
	
	public override void Show()
	{
		base.Show();

		mPanelSelected = this;
		mPanelMain.ShowSilent();
		SelectChildPanelNoHome(mPanelMain);
		Interface.mPanelTop.SetButtons(false);

		foreach(StatisticsItem item in mItems)
		{
			item.Set();
		}

		if(Tutorial.mActive)
		{
			Tutorial.SetNext("Button");
		}

		Audio.PlayOneTime(SoundType.Tap);
	}

	public override void Hide()
	{
		base.Hide();

		Interface.mPanelTop.SetButtons(true);
	}

	public override void Back()
	{
		Home();
	}

	public void onClick()
	{
		// The info panel is activated silently before it becomes the selected child.
		mPanelStaticticsInfo.ShowSilent();
		SelectChildPanel(mPanelStaticticsInfo);
	}
}
