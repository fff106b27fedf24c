/*
 * Shows the end-of-order summary: a clone of the finished car, then animated counters for points,
 * service pay or auction costs, sale and profit, the workshop and time bonuses, and the total. Set
 * must run first: it clones the car, disables car control, computes every target and hides the OK
 * button, which is what lets Update animate. Update advances one counter at a time in a fixed
 * order every 0.02 s and reveals the button once all of them match. onAccept then pays out from
 * those values, saves, and returns to the workshop.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelEndOrder : Panel {
	private Button mButton			= null;

	private RectTransform mCarRect	= null;

	private Text mTitle				= null;
	private Text mPointsCount		= null;

	private Text mService 			= null;
	private Text mServiceCount 		= null;

	private Text mTotalTitle		= null;
	private Text mTotalCount	 	= null;

	private Text mCosts 			= null;
	private Text mCostsCount 		= null;
	private Text mSale				= null;
	private Text mSaleCount 		= null;
	private Text mProfit			= null;
	private Text mProfitCount		= null;

	private Text mBonus				= null;
	private Text mBonusWorkshop		= null;
	private Text mBonusWorkshopCount= null;
	private Text mBonusTime			= null;
	private Text mBonusTimeCount	= null;

	//Counters
	private int mPointsValue		= 0;
	/// <summary>
	/// Each Value field is the count on screen and each Total field its target. A value of -1 marks
	/// a counter not yet started, so a target of 0 still differs and gets drawn once.
	/// </summary>
	private int mServiceValue		= 0;
	private int mCostsValue 		= 0;
	private int mSaleValue			= 0;
	private int mSaleTotal			= 0;
	private int mProfitValue		= 0;
	private int mProfitTotal		= 0;
	private int mTimeValue			= 0;
	private int mTimeTotal			= 0;
	private int mWorkshopValue		= 0;
	private int mWorkshopTotal		= 0;
	private int mTotalValue		   	= 0;
	private int mTotal				= 0;

	private Animator mTotalAnimator	= null;

	/// <summary>
	/// Seconds since the last counter step; Update steps once it passes 0.02.
	/// </summary>
	private float mTimer			= 0.02f;

	public override void Awake () {
		base.Awake();

		this.mButton 			= transform.Find("ButtonOk").GetComponent<Button>();

		this.mCarRect 			= transform.Find ("Car").GetComponent<RectTransform>();

		this.mTitle 			= transform.Find ("Title").GetComponent<Text> ();
		this.mPointsCount		= transform.Find ("Points/Count").GetComponent<Text> ();

		this.mService	 		= transform.Find ("Service").GetComponent<Text> ();
		this.mServiceCount	 	= transform.Find ("Service/Count").GetComponent<Text> ();

		this.mCosts	 			= transform.Find ("Costs").GetComponent<Text> ();
		this.mCostsCount	 	= transform.Find ("Costs/Count").GetComponent<Text> ();
		this.mSale	 			= transform.Find ("Sale").GetComponent<Text> ();
		this.mSaleCount	 		= transform.Find ("Sale/Count").GetComponent<Text> ();
		this.mProfit	 		= transform.Find ("Profit").GetComponent<Text> ();
		this.mProfitCount	 	= transform.Find ("Profit/Count").GetComponent<Text> ();

		this.mBonus				= transform.Find ("Bonus").GetComponent<Text> ();
		this.mBonusTime			= transform.Find ("BonusTime").GetComponent<Text> ();
		this.mBonusTimeCount	= transform.Find ("BonusTime/Count").GetComponent<Text> ();
		this.mBonusWorkshop		= transform.Find ("BonusWorkshop").GetComponent<Text> ();
		this.mBonusWorkshopCount= transform.Find ("BonusWorkshop/Count").GetComponent<Text> ();

		this.mTotalTitle	 	= transform.Find ("Total").GetComponent<Text> ();
		this.mTotalCount	 	= transform.Find ("Total/Count").GetComponent<Text> ();

		this.mTotalAnimator		= transform.Find ("Total").GetComponent<Animator>();
	}
	
	public override void Show () {
		base.Show ();

		Audio.PlayOneTime (SoundType.Popup);
	}

	public override void Start () {
		base.Start ();

		this.mTitle.text 		= Localization.Get (TranslateState.Congratulations);
		this.mService.text		= Localization.Get (TranslateState.Service) + ":";
		this.mCosts.text		= Localization.Get (TranslateState.AuctionCosts) + ":";
		this.mSale.text			= Localization.Get (TranslateState.AuctionSale) + ":";
		this.mProfit.text		= Localization.Get (TranslateState.AuctionProfit);
		this.mBonus.text		= Localization.Get (TranslateState.ServiceBonus);
		this.mTotalTitle.text	= Localization.Get (TranslateState.ServiceSummary);
	}

	public void Set() {
		//Remove old clone object
		if (this.mCarRect.childCount > 0) {
			// Only the first child is removed, so the holder keeps at most one car clone when Set
			// is the only thing adding to it.
			PoolManager.DestroyCarUI(this.mCarRect.GetChild(0).gameObject);
		}

		Order.mService = false;

		//Clone Car
		RectTransform carRect = PoolManager.CreateCarUI(Content.GetItemUI("UI" + Player.mCar.mOrder.mCar).gameObject, this.mCarRect.transform, "UI" + Player.mCar.mOrder.mCar).GetComponent<RectTransform>();
		carRect.anchoredPosition 		 = Vector2.zero;
		carRect.transform.localScale 	 = Vector2.one;
		carRect.transform.Find("Mask").GetComponent<Image>().color = Player.mCar.mOrder.mColor;

		//Disable controll
		Player.mCar.enabled = false;

		//Set counter
		mPointsValue		= 0;
		mServiceValue		= -1;
		mCostsValue			= -1;
		mSaleValue			= -1;
		mSaleTotal			= 0;
		mProfitValue		= -1;
		mProfitTotal		= 0;
		// The time bonus is the order's remaining time cast to int. When that is zero or less, the
		// counter starts at -1 against a target of 0, so "0" is still shown.
		mTimeValue			= (int)Player.mCar.mOrder.mTime > 0 ? 0 : -1;
		mTimeTotal			= (int)Player.mCar.mOrder.mTime > 0 ? (int)Player.mCar.mOrder.mTime : 0;
		mWorkshopTotal		= 0;
		mWorkshopValue		= -1;
		mTotalValue			= -1;
		mTotal				= 0;

		this.mPointsCount.text	= string.Empty;
		this.mServiceCount.text	= string.Empty;
		this.mCostsCount.text	= string.Empty;
		this.mSaleCount.text	= string.Empty;
		this.mProfitCount.text	= string.Empty;
		this.mBonusTimeCount.text = string.Empty;
		// The workshop rank count is shown as a percentage and used as one below.
		this.mBonusWorkshop.text  = Localization.Get(TranslateState.ServiceBonusWorkshop) + " (+" + Achievement.mWorkshopRank.mCount + "%): ";
		this.mBonusWorkshopCount.text = string.Empty;
		this.mTotalCount.text	= string.Empty;

		if (Player.mCar.mOrder.mType == OrderState.Client) {
			this.mService.gameObject.SetActive(true);
			this.mCosts.gameObject.SetActive(false);
			this.mSale.gameObject.SetActive(false);
			this.mProfit.gameObject.SetActive(false);

			this.mBonusTime.gameObject.SetActive(true);
			this.mBonusTime.text = Localization.Get (TranslateState.ServiceBonusTime) + (Player.mCar.mOrder.mTime > 0 ? " (" + Helper.ToTime(Player.mCar.mOrder.mTime) + "): " : ": ");

			// For a client, the workshop bonus is that percentage of the order cash, truncated;
			// 1000 cash at rank 5 gives 50. The total then adds cash, time bonus and workshop
			// bonus.
			this.mWorkshopTotal = (int)((float)Player.mCar.mOrder.mCash * Achievement.mWorkshopRank.mCount * 0.01f);

			this.mTotal	  = Player.mCar.mOrder.mCash + mTimeTotal + mWorkshopTotal;
		}
		else {
			this.mService.gameObject.SetActive(false);
			this.mCosts.gameObject.SetActive(true);
			this.mSale.gameObject.SetActive(true);
			this.mProfit.gameObject.SetActive(true);

			this.mBonusTime.gameObject.SetActive(false);

			// For an auction, sale is cash plus price and profit is sale minus costs; cash 300,
			// price 1200 and costs 1000 give a sale of 1500 and a profit of 500.
			this.mSaleTotal 	= Player.mCar.mOrder.mCash + Player.mCar.mOrder.mPrice;
			this.mProfitTotal 	= this.mSaleTotal - Player.mCar.mOrder.mCosts;
			this.mProfitCount.color = this.mProfitTotal >= 0 ? Color.yellow : Color.red;

			// The workshop bonus applies only to a positive profit, and the total is sale plus
			// bonus rather than profit plus bonus.
			this.mWorkshopTotal = (mProfitTotal > 0) ? (int)((float)mProfitTotal * Achievement.mWorkshopRank.mCount * 0.01f) : 0;

			this.mTotal		= this.mSaleTotal + mWorkshopTotal;

			// A zero profit starts at -1 so that its 0 is still drawn; any other profit counts up
			// or down from 0.
			this.mProfitValue	= this.mProfitTotal == 0 ? -1 : 0;
		}

		//Disable button
		this.mButton.gameObject.SetActive(false);
	}

	void Update () {
		// An active OK button means every counter has finished, so Update stops working once it is
		// shown.
		if (this.mButton.gameObject.activeInHierarchy) {
			return;
		}

		this.mTimer 	+= Time.deltaTime;
		if (this.mTimer > 0.02f) {
			// The else-if chain advances only the first unfinished counter per step, so the
			// counters run one after another in this order; the order type test skips the counters
			// of the other type.
			if (this.mPointsValue != Player.mCar.mOrder.mPlayerPoints) {
				this.mPointsValue = SetCounter (this.mPointsValue, Player.mCar.mOrder.mPlayerPoints, mPointsCount);
			} 
			else if (Player.mCar.mOrder.mType == OrderState.Client && this.mServiceValue != Player.mCar.mOrder.mCash) {
				this.mServiceValue = SetCounter (this.mServiceValue, Player.mCar.mOrder.mCash, mServiceCount);
			}
			else if (Player.mCar.mOrder.mType == OrderState.Auction && this.mCostsValue != Player.mCar.mOrder.mCosts) {
				this.mCostsValue = SetCounter (this.mCostsValue, Player.mCar.mOrder.mCosts, mCostsCount);
			} 
			else if (Player.mCar.mOrder.mType == OrderState.Auction && this.mSaleValue != this.mSaleTotal) {
				this.mSaleValue = SetCounter (this.mSaleValue, this.mSaleTotal, this.mSaleCount);
			} 
			else if (Player.mCar.mOrder.mType == OrderState.Auction && this.mProfitValue != this.mProfitTotal) {
				this.mProfitValue = SetCounter (this.mProfitValue, this.mProfitTotal, this.mProfitCount);
			}
			else if (this.mWorkshopValue != this.mWorkshopTotal) {
				this.mWorkshopValue = SetCounter(this.mWorkshopValue, this.mWorkshopTotal, this.mBonusWorkshopCount);
			}
			else if (Player.mCar.mOrder.mType == OrderState.Client && this.mTimeValue != this.mTimeTotal) {
				this.mTimeValue    = SetCounter (this.mTimeValue, this.mTimeTotal, this.mBonusTimeCount);
			}
			else if (this.mTotalValue != this.mTotal) {
				this.mTotalValue = SetCounter (this.mTotalValue, this.mTotal, this.mTotalCount);
			} 
			else {
				// All counters are done, so the total's animation plays and OK appears.
				this.mTotalAnimator.Play("CashSize");
				this.mButton.gameObject.SetActive(true);
			}

			// The timer resets after any step, including the final one.
			this.mTimer = 0.0f;
		}
	}

	private int SetCounter(int counter, int value, Text ui) {
		// A zero target writes 0 and returns at once, so the division below never acts on zero.
		if (value == 0) {
			ui.text = Helper.ToCash (0);
			return 0;
		}

		// Each step adds an eighth of the target, rounded away from zero, then clamps at the
		// target. From 0 toward 100 it adds 13 per step (13, 26 … 91, then 104 clamped to 100);
		// toward -50 it adds -7.
		float count	 = (float)value / 8.0f;
		counter 	+= count > 0 ? Mathf.CeilToInt (count) : Mathf.FloorToInt (count);
		if ((value > 0 && counter > value) || (value < 0 && counter < value)) {
			counter = value;
		}

		// Points are formatted as a plain number and every other counter as cash.
		ui.text = ui == this.mPointsCount ? Helper.ToNumber (counter) : Helper.ToCash (counter);

		return counter;
	}

	public override void HideSilent() {
		base.HideSilent ();

		//Tutorial
		if (Tutorial.mActive) {
			// While a tutorial is active, hiding this panel also switches off the top panel's
			// buttons.
			Interface.mPanelTop.SetButtons(false);
		}
	}
	
	public void onAccept() {
		//Enable controll
		Player.mCar.enabled = true;

		//Set new order
		Player.SetOrder (Player.mCar.mOrder);

		//Count cash
		if (Player.mCar.mOrder.mType == OrderState.Client) {
			// A client is paid mTotalValue, the counted total shown on screen.
			Player.SetCash (this.mTotalValue);
		} else {
			// An auction pays profit plus workshop bonus, with sale minus profit (which equals the
			// order costs) as the second argument; the example above gives 500 plus bonus, and
			// 1000.
			Player.SetCash (this.mProfitTotal + this.mWorkshopTotal, this.mSaleTotal - mProfitTotal);
		}

		//Show new points
		Player.SetPoints (this.mPointsValue);

		//Save statistics
		FlurryLogic.Instance.LogRepairCar (Player.mCar.mOrder);

		//Disable current car
		Player.mWorkshop.RemoveCar ();

		//Show start workshop
		Player.mWorkshop.Show ();

		//Hide panel
		Hide ();

		//Update top left info
		Interface.mPanelTop.Refresh ();

		//Tutorial
		if (Tutorial.mActive) {
			Tutorial.SetNext("Button");
		}

		//Audio
		Audio.PlayOneTime (SoundType.ServiceComplete);

		//Save player
		Level.Save ();

		//Show banner
		Native.AdShow ();
	}
}
