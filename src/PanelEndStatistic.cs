/*
 * Popup for a reached statistic. Set fills the title, a localized line built from the statistic's
 * name key and count, and its icon; Show plays the popup sound, and onClick closes the popup with
 * a tap.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelEndStatistic : Panel {
	private Achievement mStatistic	= null;

	private Text mTitle				= null;
	private Text mInfo				= null;
	private Image mIcon				= null;

	public override void Awake() {
		base.Awake ();

		this.mTitle = transform.Find("Title").GetComponent<Text> ();
		this.mInfo	= transform.Find("Info").GetComponent<Text> ();
		this.mIcon	= transform.Find("Icon").GetComponent<Image> ();
	}

	public override void Show () {
		base.Show ();

		Audio.PlayOneTime (SoundType.Popup);
	}

	public void Set(Achievement statistic) {
		this.mStatistic = statistic;
		
		this.mTitle.text = Localization.Get (TranslateState.CongratulationsStatistic);
		this.mInfo.text  = Localization.Get (this.mStatistic.mData.mName, this.mStatistic.mCount);
		this.mIcon.sprite= statistic.mIcon;
		// Resizes the image to the sprite's own pixel size, so icons of different sizes are not
		// stretched.
		this.mIcon.SetNativeSize();
	}

	public void onClick() {
		this.Hide ();

		Audio.PlayOneTime (SoundType.Tap);
	}
}
