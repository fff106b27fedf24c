/*
 * A simple info popup: Set puts a localized or raw message into the Info text and can register one
 * callback, and onClick hides the panel and then runs that callback. SetToolScrew marks one
 * showing so that the next Hide reports to Player.mToolScrew.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelInfo : Panel {
	private Text		mInfo;
	
	private bool		mToolScrew   = false;
	/// <summary>
	/// Callback for the OK button. It is set or cleared only by Set(TranslateState, EventInfo).
	/// </summary>
	private EventInfo	onOk		 = null;
	// ===============================================================
	// Other functions
	// ===============================================================
	
	public override void	Awake() {
		base.Awake();
		mInfo = transform.Find("Info").GetComponent<Text>();
	}
	
	public void		Set(TranslateState info) {
		Set(info, null);
	}
	
	public void		Set(TranslateState info, EventInfo ok) {
		mInfo.text = Localization.Get(info);
		onOk = ok;
	}
	
	/// <summary>
	/// Sets raw text only; onOk keeps whatever an earlier Set(TranslateState, ...) left in it.
	/// </summary>
	public void		Set(string info) {
		mInfo.text = info;
	}
	
	public void		SetToolScrew() {
		mToolScrew = true;
	}
	
	public override void 	Hide() {
		base.Hide();
		// One-shot flag: the first Hide after SetToolScrew clears it and calls
		// ShowedInfoWrenchNotCorrect, and later hides do nothing.
		if (mToolScrew) {
			mToolScrew = false;
			Player.mToolScrew.ShowedInfoWrenchNotCorrect();
		}
	}
	
	// ===============================================================
	// Buttons events
	// ===============================================================
	public void		onClick() {
		// The panel is hidden, and any tool-screw report made, before the callback runs.
		Hide();
		if (onOk != null)
			onOk();
		
		Audio.PlayOneTime(SoundType.Tap);
	}
	
	// ===============================================================
	// Delegate's
	// ===============================================================	
	// On click information event
	public delegate void	EventInfo();
}
