/*
 * A row for one Task, showing its localized text, coin reward, progress and percent, with a
 * background tint for new tasks. Set(Task) binds the task, then refreshes the text and background.
 * The parameterless Set redraws only the text from the bound task.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class TaskItem : MonoBehaviour {
	
	private Image mBackground;
	[NonSerialized]
	public Task mTask;
	private Text mInfo;
	private Text mCoins;
	private Text mProgress;
	private Text mPercent;
	
	private void Awake() {
		mBackground = transform.GetComponent<Image>();
		mInfo = transform.Find("Info").GetComponent<Text>();
		mCoins = transform.Find("Coins/Count").GetComponent<Text>();
		mProgress = transform.Find("Progress").GetComponent<Text>();
		mPercent = transform.Find("Percent").GetComponent<Text>();
	}
	
	private void Start() {
		// On Windows Phone the reward is shown as cash: the icon and color change here, and Set
		// multiplies the amount.
		if (Helper.IsWindowsPhone()) {
			transform.Find("Coins").GetComponent<Image>().sprite = Content.GetIcon("Icon_Cash");
			mCoins.color = Content.mColorCash;
		}
	}
	
	public void Set(Task task) {
		mTask = task;
		Set();
		SetBackground();
	}
	
	public void Set() {
		mInfo.text = Localization.Get(mTask.mData.mTranslate, mTask.mCount);
		// Example: a reward of 5 coins shows as 500 on Windows Phone.
		mCoins.text = Helper.ToNumber(Helper.IsWindowsPhone() ? mTask.mData.mCoins * 100 : mTask.mData.mCoins);
		mProgress.text = mTask.mDone + "/" + mTask.mCount;
		mPercent.text = mTask.mPercent + "%";
		// Progress and percent appear only for Common tasks.
		mProgress.gameObject.SetActive(mTask.mData.mType == TaskState.Common ? true : false);
		mPercent.gameObject.SetActive(mTask.mData.mType == TaskState.Common ? true : false);
	}
	
	public void SetBackground() {
		// New tasks get the Content.mColorNew tint. All others are white.
		mBackground.color = mTask.mNew ? Content.mColorNew : Color.white;
	}
}
