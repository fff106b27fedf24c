/*
 * Detail view for one achievement. Set picks the done or not-yet icon and formats count and goal
 * by achievement type. It hides the goal parts for statistics without a goal and fills name,
 * description and percent. Back returns to the statistics list.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelStatisticsInfo : PanelMain
{
	[System.NonSerialized]
	public Text mName;
	[System.NonSerialized]
	public Text mInfo;
	[System.NonSerialized]
	public Image mIcon;
	[System.NonSerialized]
	public Text mCount;
	[System.NonSerialized]
	public Image mIconTotal;
	[System.NonSerialized]
	public Text mTotalCount;
	[System.NonSerialized]
	public Text mPercent;

	public override void Awake()
	{
		base.Awake();

		mName = transform.Find("Name").GetComponent<Text> ();
		mInfo = transform.Find("Info").GetComponent<Text> ();
		mIcon = transform.Find("Icon").GetComponent<Image> ();
		mIconTotal = transform.Find("IconTotal").GetComponent<Image> ();
		mCount = transform.Find("Icon/Count").GetComponent<Text> ();
		mTotalCount = transform.Find("IconTotal/Count").GetComponent<Text> ();
		mPercent = transform.Find("IconTotal/Percent").GetComponent<Text> ();
	}

	public void Set(Achievement statistic)
	{
		// The full icon shows only once the count reaches the total, so 3 of 5 shows the disabled
		// icon and 5 of 5 the normal one.
		mIcon.sprite = statistic.mCount < statistic.mData.mTotal ? statistic.mIconDisabled : statistic.mIcon;
		mIcon.SetNativeSize();

		switch(statistic.mData.mType)
		{
		case AchievementState.Cash:
			mCount.text = Helper.ToCash(statistic.mCount);
			mTotalCount.text = Helper.ToCash(statistic.mData.mTotal);
			break;
		case AchievementState.WorkshopRank:
			// Workshop rank values are shown raw with a percent sign; cash and other types go
			// through their helpers.
			mCount.text = statistic.mCount + "%";
			mTotalCount.text = statistic.mData.mTotal + "%";
			break;
		default:
			mCount.text = Helper.ToNumber(statistic.mCount);
			mTotalCount.text = Helper.ToNumber(statistic.mData.mTotal);
			break;
		}

		// A negative total marks a statistic without a goal: its name, goal icon and goal count
		// are hidden, while the percent text is still written.
		if(statistic.mData.mTotal < 0)
		{
			mName.gameObject.SetActive(false);
			mIconTotal.gameObject.SetActive(false);
			mTotalCount.gameObject.SetActive(false);
		}
		else
		{
			mName.gameObject.SetActive(true);
			mIconTotal.gameObject.SetActive(true);
			mTotalCount.gameObject.SetActive(true);
		}

		mName.text = Localization.Get(statistic.mData.mName);
		mInfo.text = Localization.Get(statistic.mData.mInfo);
		mPercent.text = Helper.ToPercent(statistic.mCount, statistic.mData.mTotal) + "%";
	}
	
	public override void Back()
	{
		SelectChildPanelNoHome(Interface.mPanelStatistics.mPanelMain);
	}
}
