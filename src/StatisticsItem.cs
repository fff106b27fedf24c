/*
 * A tile for one Achievement in the statistics list. Set(Achievement) binds the entry and
 * refreshes it. The parameterless Set redraws the icon, count and percent from the bound entry, so
 * it can be called again after counts change. Clicking opens the info child panel for this entry.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class StatisticsItem : MonoBehaviour {

	[NonSerialized]
	public Achievement mStatistics;
	private Image mIcon;
	private Text mCount;
	private Text mPercent;
	private Image mMiniIcon;
	
	private void Awake() {
		mIcon = transform.Find("Icon").GetComponent<Image>();
		mMiniIcon = transform.Find("MiniIcon").GetComponent<Image>();
		mCount = transform.Find("Count").GetComponent<Text>();
		mPercent = transform.Find("Percent").GetComponent<Text>();
	}
	
	public void Set(Achievement statistic) {
		mStatistics = statistic;
		Set();
		// The highscore entry, matched by data name, hides its percent and mini icon.
		mPercent.gameObject.SetActive(statistic.mData.mName == Achievement.mHighscore.mData.mName ? false : true);
		mMiniIcon.gameObject.SetActive(statistic.mData.mName == Achievement.mHighscore.mData.mName ? false : true);
	}
	
	public void Set() {
		// The full icon shows once the count reaches the total. Example: 10 of 10 is full, 9 of 10
		// is disabled.
		mIcon.sprite = mStatistics.mCount >= mStatistics.mData.mTotal ? mStatistics.mIcon : mStatistics.mIconDisabled;
		mIcon.SetNativeSize();
		mCount.text = Helper.ToNumber(mStatistics.mCount);
		mPercent.text = Helper.ToPercent(mStatistics.mCount, mStatistics.mData.mTotal) + "%";
		if (Tutorial.mActive) {
			// Only disables the button. Nothing here turns it back on.
			GetComponent<Button>().interactable = false;
		}
	}
	
	public void onClick() {
		// The info panel is shown silently and selected before Set fills it with this entry.
		Interface.mPanelStatistics.mPanelStaticticsInfo.ShowSilent();
		Interface.mPanelStatistics.SelectChildPanel(Interface.mPanelStatistics.mPanelStaticticsInfo);
		Interface.mPanelStatistics.mPanelStaticticsInfo.Set(mStatistics);
		Audio.PlayOneTime(SoundType.Tap);
	}
}
