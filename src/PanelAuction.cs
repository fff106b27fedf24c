/*
 * Runs a timed three-way bid for one auction order between the player and two simulated clients.
 * Set prepares the car preview, the client portraits, each client's hidden price ceiling and the
 * bid steps. Show then starts ClientBidUp, which after a delay lets a client outbid the leader and
 * calls SetBitUp to record the new leader, restart the countdown and schedule the next client
 * reply; onBidUp makes the player the leader the same way. Update counts mTime down, and when it
 * runs out it either offers the won car through a question dialog or drops the order. onCoins
 * pauses the countdown for a coin purchase, and onCoinsNo resumes it.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections;

public class PanelAuction : Panel
{
	/// <summary>
	/// Length in seconds of each bidding window; it also scales the delay before a client answers.
	/// </summary>
	private float mTimeToBit = 5f;

	private Color mColorNormal = new Color(1f,1f,1f,1f);
	/// <summary>
	/// Same white at alpha 0.3, used to dim the bid button when the player cannot bid.
	/// </summary>
	private Color mColorDisabled = new Color(1f,1f,1f,0.3f);

	[NonSerialized]
	public Order mOrder;

	private AuctionItem mAuctionItem;
	private Image mClient1;
	private Image mClient2;
	private RectTransform mCarRect;
	private Text mPriceBaseInfo;
	private Text mPriceActualInfo;
	private Text mPriceProfitInfo;
	private Text mPriceBase;
	private Text mPriceActual;
	private Text mPriceProfit;
	private Text mPlayerPriceInfo;
	private Text mClient1PriceInfo;
	private Text mClient2PriceInfo;
	private Text mBidUpPriceInfo;
	private Text mCoins;
	private Image mTimer;
	private Button mBidUp;
	private Button mBuyCoins;
	private Button mCancel;
	/// <summary>
	/// Colour for a price at or below the order's own price; prices above it are shown in yellow.
	/// </summary>
	private static Color mPriceColor = new Color(0.83137256f, 0.9411765f, 1f);
	private int mPrice;
	private int mPlayerPrice;
	private int mClient1MaxPrice;
	private int mClient2MaxPrice;
	/// <summary>
	/// Per-bid increments. The player step is half the client step, so the player can outbid in
	/// finer amounts.
	/// </summary>
	private int mBitUpPlayerPrice;
	private int mBitUpClientPrice;
	/// <summary>
	/// Current leader: 0 is the player, 1 is the first client and 2 is the second. It starts at 0
	/// and Set does not reset it.
	/// </summary>
	private int mWhoBitUp;
	private float mTime;
	private bool mStopped;
	private bool mBuyByCoins;

	public override void Awake()
	{
		base.Awake();

		// Each Find path must exist in the prefab, or the GetComponent call on a null result
		// throws.
		mClient1 = transform.Find ("Client_1").GetComponent<Image> ();
		mClient2 = transform.Find ("Client_2").GetComponent<Image> ();
		mCarRect = transform.Find ("Car").GetComponent<RectTransform> ();

		mPriceBaseInfo = transform.Find ("PriceBase").GetComponent<Text> ();
		mPriceActualInfo = transform.Find ("PriceActual").GetComponent<Text> ();
		mPriceProfitInfo = transform.Find ("PriceProfit").GetComponent<Text> ();
		mPriceBase = mPriceBaseInfo.transform.Find ("Cash").GetComponent<Text> ();
		mPriceActual = mPriceActualInfo.transform.Find ("Cash").GetComponent<Text> ();
		mPriceProfit = mPriceProfitInfo.transform.Find ("Cash").GetComponent<Text> ();

		mPlayerPriceInfo = transform.Find ("Player/Price").GetComponent<Text> ();
		mClient1PriceInfo = transform.Find ("Client_1/Price").GetComponent<Text> ();
		mClient2PriceInfo = transform.Find ("Client_2/Price").GetComponent<Text> ();

		mBidUpPriceInfo = transform.Find ("BidUp/Price").GetComponent<Text> ();
		mCoins = transform.Find ("Coins/Coins/Count").GetComponent<Text> ();

		mTimer = transform.Find ("Timer").GetComponent<Image> ();
		mBidUp = transform.Find ("BidUp").GetComponent<Button> ();
		mBuyCoins = transform.Find ("Coins").GetComponent<Button> ();
		mCancel = transform.Find ("Cancel").GetComponent<Button> ();
        // When Helper.IsWindowsPhone() is true, the coin purchase is hidden, so onCoins cannot be
        // reached from this panel.
        if (Helper.IsWindowsPhone())
            transform.Find("Coins").gameObject.SetActive(false);
	}

	public override void Start()
	{
		mPriceBaseInfo.text = Localization.Get (TranslateState.AuctionBasePrice);
		mPriceActualInfo.text = Localization.Get (TranslateState.AuctionPrice);
		mPriceProfitInfo.text = Localization.Get (TranslateState.AuctionProfit);
	}

	public void Set( Order order, AuctionItem item)
	{
		// Returns the previous auction's car preview to the pool before a new one is made under
		// the same parent.
		if (mCarRect.childCount > 0)
			PoolManager.DestroyCarUI (mCarRect.GetChild (0).gameObject);

		mOrder = order;
		mAuctionItem = item;

		RectTransform carUI = PoolManager.CreateCarUI (Content.GetItemUI("UI" + order.mCar).gameObject, mCarRect.transform, "UI" + order.mCar).GetComponent<RectTransform> ();
		carUI.anchoredPosition = Vector2.zero;
		carUI.localScale = Vector2.one;
		carUI.transform.Find ("Mask").GetComponent<Image> ().color = order.mColor;

		mAuctionItem.mTiminig = false;
		mStopped = false;
		mPriceBase.text = Helper.ToCash (mOrder.mPrice);
		mCoins.text = Helper.ToCoins( mOrder.mPrice);

		int clientOne = UnityEngine.Random.Range (0, Content.mClients);
		int clientTwo = 0;

		// The loop ends only when a different index comes up, so Content.mClients must be at least
		// 2.
		do
		{
			clientTwo = UnityEngine.Random.Range (0, Content.mClients);
		}
		while(clientTwo == clientOne);

		mClient1.sprite = Content.GetIcon ("Client_" + clientOne);
		mClient2.sprite = Content.GetIcon ("Client_" + clientTwo);
		// Each client's ceiling is 80% to 110% of the order price. For a price of 1000, that gives
		// about 800 to 1100 before rounding to 10.
		mClient1MaxPrice = Helper.RoundMultipleIntNoZero( (int)(mOrder.mPrice * UnityEngine.Random.Range( 0.8f, 1.1f)), 10);
		mClient2MaxPrice = Helper.RoundMultipleIntNoZero( (int)(mOrder.mPrice * UnityEngine.Random.Range( 0.8f, 1.1f)), 10);

		// Bidding opens at half the order price. With an order price of 1000 and ceilings of 900
		// and 1050, the start is 500. The client step is ((900+1050)/2 − 500)/5 = 95 before
		// rounding, so about five client bids reach the average ceiling.
		mPrice = Helper.RoundMultipleIntNoZero( (int)(mOrder.mPrice * 0.5f), 10);
		mBitUpClientPrice = Helper.RoundMultipleIntNoZero( (int)(((mClient1MaxPrice + mClient2MaxPrice) * 0.5f - mPrice) / 5f), 10);
		mBitUpPlayerPrice = Helper.RoundMultipleIntNoZero( (int)(mBitUpClientPrice * 0.5f), 10);

		// Hides all three bidder labels until SetBitUp reveals the leader's label.
		mPlayerPriceInfo.enabled = false;
		mClient1PriceInfo.enabled = false;
		mClient2PriceInfo.enabled = false;

		mBidUp.interactable = true;
		mBuyCoins.interactable = true;
		mCancel.interactable = true;

		mBuyByCoins = false;
	}

	private void Update()
	{
		if (mStopped)
			return;

		mTime -= Time.deltaTime;
		mTimer.fillAmount = mTime / mTimeToBit;

		// The time has run out. All buttons are locked so that no action can start while the
		// result is applied.
		if (mTime <= 0f)
		{
			mBidUp.interactable = false;
			mBuyCoins.interactable = false;
			mCancel.interactable = false;

			// The player holds the last bid and wins. The dialog's yes path goes to SetCar and its
			// no path to onNo.
			if (mWhoBitUp == 0)
			{
				Hide ();

				Interface.mPanelQuestion.Set ( TranslateState.CongratulationsAuction, new PanelQuestion.EventQuestion (SetCar), new PanelQuestion.EventQuestion (onNo));
				Interface.mPanelQuestion.Show ();

				// The winning price is deducted and stored as the order's cost unless mBuyByCoins
				// is set.
				if (!mBuyByCoins)
				{
					Player.SetCash (-mPrice);
					mOrder.mCosts = mPrice;
				}

				mStopped = true;
				Player.SetAuction ();

				FlurryLogic.Instance.LogBuyAuctionCar (mOrder);
			}
			else
			{
				// A client won, so the order leaves the auction list.
				Hide ();
				Interface.mPanelAuctions.Remove (mOrder);
				mStopped = true;
			}
		}
	}

	private IEnumerator ClientBidUp( float waitTime)
	{
		// Profit shown is the order price minus the current price; it turns red once the price
		// reaches or passes the order price.
		mPriceProfit.text = Helper.ToCash (mOrder.mPrice - mPrice);
		mPriceProfit.color = (mOrder.mPrice - mPrice <= 0) ? Color.red : Color.green;

		// When the wait is zero, the coroutine runs straight through inside StartCoroutine. That
		// is how Show places the first client bid at once.
		if (waitTime > 0f)
			yield return new WaitForSeconds (waitTime);

		switch (mWhoBitUp)
		{
		// The player leads. A client still under its ceiling answers, and if both are under, each
		// has a 5 in 10 chance (0–4 picks client 1, 5–9 picks client 2). If no client can answer,
		// nothing is scheduled and the player wins when the time runs out.
		case 0:
			if (mPrice < mClient1MaxPrice && mPrice < mClient2MaxPrice)
			{
				mPrice += mBitUpClientPrice;
				SetBitUp (UnityEngine.Random.Range (0, 10) < 5 ? 1 : 2);
			}
			else
			if (mPrice < mClient1MaxPrice)
			{
				mPrice += mBitUpClientPrice;
				SetBitUp (1);
			}
			else
			if (mPrice < mClient2MaxPrice)
			{
				mPrice += mBitUpClientPrice;
				SetBitUp (2);
			}
			break;
		// A client never outbids itself, so only the other client can answer, and only while still
		// under its ceiling.
		case 1:
			if (mPrice < mClient2MaxPrice)
			{
				mPrice += mBitUpClientPrice;
				SetBitUp (2);
			}
			break;
		case 2:
			if (mPrice < mClient1MaxPrice)
			{
				mPrice += mBitUpClientPrice;
				SetBitUp (1);
			}
			break;
		}
	}

	/// <summary>
	/// Makes "who" the leader, shows its price in green and turns the other labels red. It then
	/// refreshes the player's next bid, restarts the full countdown and schedules the next client
	/// answer.
	/// </summary>
	private void SetBitUp( int who)
	{
		mWhoBitUp = who;
		mPlayerPriceInfo.color = Color.red;
		mClient1PriceInfo.color = Color.red;
		mClient2PriceInfo.color = Color.red;

		switch (mWhoBitUp)
		{
		case 0:
			mPlayerPriceInfo.enabled = true;
			mPlayerPriceInfo.color = Color.green;
			mPlayerPriceInfo.text = Helper.ToCash (mPrice);
			EnableBitUpPlayer ();
			break;
		case 1:
			// The client step can overshoot a ceiling. A client's bid is cut to its ceiling, so a
			// client never pays more than its limit.
			if (mPrice > mClient1MaxPrice)
				mPrice = mClient1MaxPrice;

			mClient1PriceInfo.enabled = true;
			mClient1PriceInfo.color = Color.green;
			mClient1PriceInfo.text = Helper.ToCash (mPrice);
			EnableBitUpPlayer ();
			break;
		case 2:
			if (mPrice > mClient2MaxPrice)
				mPrice = mClient2MaxPrice;

			mClient2PriceInfo.enabled = true;
			mClient2PriceInfo.color = Color.green;
			mClient2PriceInfo.text = Helper.ToCash (mPrice);
			EnableBitUpPlayer ();
			break;
		}

		mTime = mTimeToBit;
		mPriceActual.text = Helper.ToCash (mPrice);
		mPriceActual.color = (mPrice <= mOrder.mPrice) ? PanelAuction.mPriceColor : Color.yellow;

		// A client answers after 25% to 75% of the window, that is 1.25 to 3.75 seconds with the
		// 5-second value. An answer therefore arrives before the time runs out, unless that client
		// is already at its ceiling.
		StartCoroutine (nameof(ClientBidUp), mTimeToBit * UnityEngine.Random.Range (0.25f, 0.75f));
	}

	private void EnableBitUpPlayer()
	{
		// The player's next bid is one player step above the current price.
		mPlayerPrice = mPrice + mBitUpPlayerPrice;
		mBidUpPriceInfo.text = Helper.ToCash( mPlayerPrice);
		mBidUpPriceInfo.gameObject.SetActive( true);

		// Bidding is allowed only when the player does not already lead and has strictly more cash
		// than the next bid. Otherwise the button is dimmed and its price label hidden.
		if (Player.mCash > mPlayerPrice && mWhoBitUp != 0)
		{
			mBidUp.image.color = mColorNormal;
			mBidUp.interactable = true;
			mBidUpPriceInfo.color = (mPlayerPrice <= mOrder.mPrice) ? PanelAuction.mPriceColor : Color.yellow;
		}
		else
		{
			mBidUp.image.color = mColorDisabled;
			mBidUp.interactable = false;
			mBidUpPriceInfo.gameObject.SetActive( false);
		}
	}

	public override void Show()
	{
		base.Show ();

		// Pauses the list item's own timing while the auction is open.
		mAuctionItem.mTiminig = false;

		StartCoroutine (nameof(ClientBidUp), 0);
	}
		
	public void onBidUp()
	{
		// Cancels any pending client answer so that it cannot act on the old price before the
		// player's bid lands.
		StopCoroutine (nameof(ClientBidUp));

		mPrice = mPlayerPrice;
		SetBitUp (0);

		Audio.PlayOneTime (SoundType.Tap);
	}

	private void SetCar()
	{
		// If the player already owns a car, the player is asked whether to replace it. Otherwise
		// the won order goes straight to the workshop and the view switches toward parking.
		if (Player.mCar != null)
		{
			Interface.mPanelQuestion.Set ( TranslateState.CarReplace, new PanelQuestion.EventQuestion (onReplace), new PanelQuestion.EventQuestion (onNo));
			Interface.mPanelQuestion.Show ();
		}
		else
		{
			Player.mWorkshop.Show ();
			Player.mWorkshop.SetOrder (mOrder);
			Interface.mPanelAuctions.Remove (mOrder);
			Interface.mPanelRightSingle.onClick (Interface.mPanelRightSingle.ToParking);
			Interface.mPanelRightSingle.Show ();
			Interface.mPanelAuctions.Back ();
		}
	}

	private void onNo()
	{
		// The won car goes to parking instead of the workshop and is removed from the auction
		// list.
		Interface.mPanelParking.Add (mAuctionItem.mOrder);
		Interface.mPanelAuctions.Remove (mOrder);
		Interface.mPanelAuctions.Hide ();
		Interface.mPanelAuctions.Back ();
	}

	public void onCoins()
	{
		// Freezes the auction: client answers stop and Update skips the countdown, keeping mTime
		// for onCoinsNo.
		StopCoroutine (nameof(ClientBidUp));

		mStopped = true;

		Hide ();
		Interface.mPanelQuestion.Set ( TranslateState.CoinsAuctionBuy, new PanelQuestion.EventQuestion (onCoinsYes), new PanelQuestion.EventQuestion (onCoinsNo), Helper.ToCoinsVal (mOrder.mPrice));
		Interface.mPanelQuestion.Show ();

		mBuyByCoins = true;
	}

	private void onCoinsYes()
	{
		// SetCar and onCoinsNo are passed as the two outcome callbacks of the coin purchase.
		Player.BuyByCoins (Helper.ToCoinsVal (mOrder.mPrice), new Player.CoinsBuyEvent (SetCar), new Player.CoinsBuyEvent (onCoinsNo));

		FlurryLogic.Instance.LogBuyAuctionCar (mOrder);
	}

	private void onCoinsNo()
	{
		ShowSilent ();

		// Resumes the auction: the next client answer waits a random 0 to mTime seconds. For
		// example, with 2 seconds left it waits 0 to 2 seconds, so it lands before time runs out.
		StartCoroutine (nameof(ClientBidUp), mTimeToBit * UnityEngine.Random.Range (0f, mTime / mTimeToBit));
		mStopped = false;
		mBuyByCoins = false;
	}

	public void onCancel()
	{
		Hide ();
		// Gives the list item back its own timing and removes the order from the auction list.
		mAuctionItem.mTiminig = true;
		Interface.mPanelAuctions.Remove (mOrder);
		Audio.PlayOneTime (SoundType.Tap);
	}

	public void onReplace()
	{
		// Sends the current car's order to parking and clears the workshop. The won order then
		// follows the same path as SetCar's no-car branch.
		Interface.mPanelParking.Add (Player.mCar.mOrder);
		Player.mWorkshop.RemoveCar ();

		Player.mWorkshop.Show ();
		Player.mWorkshop.SetOrder (mOrder);
		Interface.mPanelAuctions.Remove (mOrder);
		Interface.mPanelRightSingle.onClick (Interface.mPanelRightSingle.ToParking);
		Interface.mPanelRightSingle.Show ();
		Interface.mPanelAuctions.Back ();
	}
}
