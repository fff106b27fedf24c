/*
 * Popup for a completed task that shows its text and coin reward. onClick hides it and calls Done
 * on the stored task, so Set must run before the click. On Windows Phone the reward is shown with
 * the cash icon and colour.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelEndTask : Panel {
	private Task mTask = null;

	private Text mCoins 	= null;
	private Text mTitle 	= null;
	private Text mInfo		= null;

	public override void Awake() {
		base.Awake ();

		this.mCoins	= transform.Find("Coins/Count").GetComponent<Text> ();
		this.mTitle	= transform.Find("Title").GetComponent<Text> ();
		this.mInfo	= transform.Find("Info").GetComponent<Text> ();
	}
	
	public override void Start () {
		base.Start ();

		if (Helper.IsWindowsPhone()) {
			transform.Find ("Coins").GetComponent<Image> ().sprite = Content.GetIcon ("Icon_Cash");
			this.mCoins.color = Content.mColorCash;
		}
	}

	public override void Show () {
		base.Show ();

		Audio.PlayOneTime (SoundType.Popup);
	}

	public void Set(Task task) {
		this.mTask	 = task;
		this.mTitle.text = Localization.Get (TranslateState.CongratulationsTask);
		this.mInfo.text  = Localization.Get (this.mTask.mData.mTranslate, task.mCount);
		// Windows Phone shows the reward multiplied by 100, so 5 coins appear as 500; only the
		// displayed text changes here.
		this.mCoins.text = Helper.ToNumber(Helper.IsWindowsPhone() ? this.mTask.mData.mCoins * 100 : this.mTask.mData.mCoins);
	}

	public void onClick() {
		this.Hide ();
		this.mTask.Done ();

		Audio.PlayOneTime (SoundType.Tap);
	}
}
