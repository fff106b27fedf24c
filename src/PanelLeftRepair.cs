/*
 * Side panel for the repair minigames. It shows progress, and it offers to finish the current job
 * at once for a price. Set works out which tool is active and records it as a short type code in
 * mType. onCoins reads mType to price the offer and ask through Interface.mPanelQuestion. On
 * confirm, onYes pays and CoinsEvent calls Done on the matching tool. Windows Phone pays in
 * in-game cash at higher prices. Other platforms use coins through Player.BuyByCoins.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using Analytics;

public class PanelLeftRepair : PanelSide {
	private	Text		mProgress;
	private	Image		mRepairIcon;
	
	private	int			mCoins	= 0;
	/// <summary>
	/// Type code: R unit repair, C computer, AC air conditioning, F fan belt, S tool screw, V
	/// vulcanization.
	/// </summary>
	private	string		mType	= String.Empty;
	
	
	public override void	Awake() {
		base.Awake();
		mRepairIcon = transform.Find("ButtonRotate/Icon").GetComponent<Image>();
		mProgress = transform.Find("Repair/Progress").GetComponent<Text>();
	}
	
	public override void	Start() {
		base.Start();

		if (Helper.IsWindowsPhone())
			transform.Find("ButtonCoinsRepair/Icon").GetComponent<Image>().sprite = Content.GetIcon("Icon_CashSmall");
	}
	
	public void		Set(Sprite icon) {
		mRepairIcon.sprite = icon;
		mRepairIcon.SetNativeSize();
		
		// The first match wins in this order; if none match, mType keeps its value from the last
		// Set.
		if (Player.mUnitRepair.enabled)
			mType = "R";
		else if (Player.mComputer.gameObject.activeInHierarchy)
			mType = "C";
		else if (Player.mAirConditioning.gameObject.activeInHierarchy)
			mType = "AC";
		else if (Player.mFanBelt.gameObject.activeInHierarchy)
			mType = "F";
		else if (Player.mToolScrew.gameObject.activeInHierarchy)
			mType = "S";
		else if (Player.mVulcanization.gameObject.activeInHierarchy)
			mType = "V";
	}
	
	public void		UpdateProgress(float count, float max) {
		mProgress.text = Helper.ToPercent(count, max) + "%";
	}
	
	public void		UpdateProgress(float progress) {
		// Rounds, then clamps to 0..100, for example 100.6 shows "100%" and -3 shows "0%".
		float percent = Mathf.Round(progress);
		percent = Mathf.Clamp(percent, 0, 100);
		mProgress.text = percent + "%";
	}

	// ===============================================================
	// Buttons events
	// ===============================================================
	public void		onCoins() {		
		// Windows Phone prices are 10 or 20 cash; other platforms charge 1 or 2 coins for the same
		// jobs.
		if (Helper.IsWindowsPhone()) {
			switch (mType) {
				case "V":
					mCoins = 20;
					Interface.mPanelQuestion.Set(TranslateState.CoinsVulcanizationWP,
												 onYes, onNo, mCoins);
					break;
				case "R":
					mCoins = 10;
					Interface.mPanelQuestion.Set(TranslateState.CoinsRepairWP,
												 onYes, onNo, mCoins);
					break;
				case "C":
					mCoins = 20;
					Interface.mPanelQuestion.Set(TranslateState.CoinsRepairWP,
												 onYes, onNo, mCoins);
					break;	
				case "AC":
					mCoins = 20;
					Interface.mPanelQuestion.Set(TranslateState.CoinsAirConditioningWP,
												 onYes, onNo, mCoins);
					break;
				case "F":
					mCoins = 20;
					Interface.mPanelQuestion.Set(TranslateState.CoinsRepairWP,
												 onYes, onNo, mCoins);
					break;
				case "S":
					mCoins = 10;
					Interface.mPanelQuestion.Set(TranslateState.CoinsToolScrewWP,
												 onYes, onNo, mCoins);
					break;
			}
			
			// With too little cash, for example 15 against the 20 for "AC", an info popup shows
			// and the question is never shown.
			if (Player.mCash < mCoins) {
				Interface.mPanelInfo.Set(TranslateState.CoinsNotEnoughtWP);
				Interface.mPanelInfo.Show();
				Audio.PlayOneTime(SoundType.Tap);
				return;
			}
		} else {
			switch (mType) {
			case "V":
				mCoins = 2;
				Interface.mPanelQuestion.Set(TranslateState.CoinsVulcanization,
											 onYes, onNo, mCoins);
				break;
			case "R":
				mCoins = 1;
				Interface.mPanelQuestion.Set(TranslateState.CoinsRepair,
                					 		onYes, onNo, mCoins);
				break;
			case "C":
				mCoins = 2;
				Interface.mPanelQuestion.Set(TranslateState.CoinsRepair,
											 onYes, onNo, mCoins);
				break;	
			case "AC":
				mCoins = 2;
				Interface.mPanelQuestion.Set(TranslateState.CoinsAirConditioning,
											 onYes, onNo, mCoins);
				break;
			case "F":
				mCoins = 2;
				Interface.mPanelQuestion.Set(TranslateState.CoinsRepair,
											 onYes, onNo, mCoins);
				break;
			case "S":
				mCoins = 1;
				Interface.mPanelQuestion.Set(TranslateState.CoinsToolScrew,
											 onYes, onNo, mCoins);
			break;
			}
		}
		
		Interface.mPanelQuestion.Show();
		Audio.PlayOneTime(SoundType.Tap);
	}
	
	/// <summary>
	/// Windows Phone deducts the cash and finishes the job at once. Other platforms log the spend
	/// and pass CoinsEvent to Player.BuyByCoins.
	/// </summary>
	private void	onYes() {
		if (Helper.IsWindowsPhone()) {
			Player.SetCash(-mCoins);
			CoinsEvent();	
		} else {
			FlurryLogic.Instance.LogCoinsSpent("Repair Parts", mCoins.ToString());
            Player.BuyByCoins(mCoins, CoinsEvent);
		}
	}
	
	/// <summary>
	/// Declining hides the question and calls SetButtons(false) on the top panel.
	/// </summary>
	private void	onNo() {
		Interface.mPanelQuestion.Hide();
		Interface.mPanelTop.SetButtons(false);
	}
	
	/// <summary>
	/// Finishes the tool named by mType. The code is read at confirm time, so it must still match
	/// the job that was priced.
	/// </summary>
	private void    CoinsEvent() {
		switch (mType) {
		case "V":
			Player.mVulcanization.Done();
			break;
		case "R":
			Player.mUnitRepair.Done();
			break;
		case "C":
			Player.mComputer.Done();
			break;	
		case "AC":
			Player.mAirConditioning.Done();
			break;
		case "F":
			Player.mFanBelt.Done();
			break;
		case "S":
			Player.mToolScrew.Done();
			break;
		}
	}
}
