/*
 * Builds a purchase dialog for buildings, building elements, licences and tools. Each overload
 * that takes a callback shows the cash and coin buttons and stores the price and callback; each
 * overload without one shows information only. OnBuyCash runs the callback and then deducts cash,
 * while OnCoins goes through a coin confirmation before CoinsEvent runs the same callback.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelBuy : Panel
{
	public delegate void EventBuy();

	private Text mTitle;
	private Text mInfo;
	private Button mCashButton;
	private Button mCoinsButton;
	private Text mCashCount;
	private Text mCoinsCount;
	private EventBuy onBuy;
	private int mCash;

	public override void Awake()
	{
		base.Awake();

		mTitle = transform.Find ("Title").GetComponent<Text>();
		mInfo = transform.Find ("Info").GetComponent<Text>();
		mCashButton = transform.Find ("ButtonCash").GetComponent<Button>();
		mCoinsButton = transform.Find ("ButtonCoins").GetComponent<Button>();
		mCashCount = transform.Find ("ButtonCash/Count").GetComponent<Text>();
		mCoinsCount = transform.Find ("ButtonCoins/Count").GetComponent<Text>();
	}

	/// <summary>
	/// The level line appears only when the player is below the required level; the bonus line
	/// always appears, with 0 shown as "+0%".
	/// </summary>
	private void SetInfo( int requiredLevel, int bonus)
	{
		mInfo.text = string.Empty;

		if (Player.mLevel < requiredLevel)
			mInfo.text += Localization.Get(TranslateState.RequiredPlayerLevel) + "  " + requiredLevel + "\n";

		mInfo.text += Localization.Get(TranslateState.BonusWorkshopElement) + ((bonus == 0) ? "  +0%" : "  +" + bonus + "%");
	}

	//Buildings

	public void Set( BuildingData data, EventBuy buy)
	{
		mTitle.text = Localization.Get(TranslateState.CareerBuilding2Name);

		SetInfo(data.mLevel, Building.mRank);

		onBuy = buy;
		mCash = data.mCash;
		SetButtons (true);
	}

	public void Set( BuildingData data)
	{
		mTitle.text = Localization.Get(TranslateState.CareerBuilding2Name);

		SetInfo(data.mLevel, Building.mRank);

		SetButtons (false);
	}

	public void Set( BuildingElementData data, EventBuy buy)
	{
		mTitle.text = Localization.Get(data.mInfo, data.mID + 1);

		// The element with mID 0 always shows a +0% bonus.
		SetInfo(data.mLevel, data.mID == 0 ? 0 : Building.mElementRank);

		onBuy = buy;
		mCash = data.mCash;
		SetButtons (true);
	}

	public void Set( BuildingElementData data)
	{
		mTitle.text = Localization.Get(data.mInfo, data.mID + 1);

		SetInfo(data.mLevel, data.mID == 0 ? 0 : Building.mElementRank);

		SetButtons (false);
	}

	//Licences

	public void Set( LicenceData data, EventBuy buy)
	{
		mTitle.text = Localization.Get(data.mName);
		mInfo.text = Localization.Get(data.mInfo);

		onBuy = buy;
		mCash = data.mCash;
		SetButtons (true);
	}

	/// <summary>
	/// Without a callback, the dialog only informs; onBuy and mCash keep their values from the last
	/// purchasable item.
	/// </summary>
	public void Set( LicenceData data)
	{
		mTitle.text = Localization.Get(data.mName);

		mInfo.text = string.Empty;
		if (Player.mLevel < data.mLevel)
			mInfo.text += "\n" + Localization.Get(TranslateState.RequiredPlayerLevel) + "  " + data.mLevel + "\n";
		mInfo.text +=Localization.Get(data.mInfo);

		SetButtons (false);
	}

	//Tools

	public void Set( ToolData data,  EventBuy buy)
	{
		mTitle.text = Localization.Get(data.mName);
		mInfo.text = Localization.Get(data.mInfo, data.mIndex + 1);

		onBuy = buy;
		mCash = data.mCash;
		SetButtons (true);
	}

	public void Set( ToolData data)
	{
		mTitle.text = Localization.Get(data.mName);

		mInfo.text = string.Empty;
		if (Player.mLevel < data.mLevel)
			mInfo.text += "\n" + Localization.Get(TranslateState.RequiredPlayerLevel) + "  " + data.mLevel + "\n";
		mInfo.text += Localization.Get(data.mInfo, data.mIndex + 1);

		SetButtons (false);
	}

	private void SetButtons( bool active)
	{
		mCashButton.gameObject.SetActive( active);
        // The coin button stays hidden when Helper.IsWindowsPhone() is true, even for a
        // purchasable item.
        mCoinsButton.gameObject.SetActive(Helper.IsWindowsPhone() ? false : active);

        if (active == false)
			return;

		mCashCount.text = Helper.ToNumber (mCash);
		mCoinsCount.text = Helper.ToCoins (mCash);

		mCashButton.image.color = new Color (1f,1f,1f,1f);
		mCashButton.transform.Find ("Icon").GetComponent<Image> ().color = new Color (1f,1f,1f,1f);
		mCashButton.interactable = true;
		// Cash purchase is allowed when the price equals the player's cash. Only a higher price
		// dims the button and icon to alpha 0.25 and disables it.
		if (mCash > Player.mCash)
		{
			mCashButton.image.color = new Color (1f,1f,1f,0.25f);
			mCashButton.transform.Find ("Icon").GetComponent<Image> ().color = new Color (1f,1f,1f,0.25f);
			mCashButton.interactable = false;
		}
	}

	public void OnBuyCash()
	{
		Hide ();
		// The callback runs before the cash is deducted.
		onBuy ();

		Player.SetCash (-mCash);
		Audio.PlayOneTime (SoundType.Tap);
	}

	public void OnCoins()
	{
		Hide ();
		// The no answer calls ShowSilent, which reopens this dialog with its current contents.
		Interface.mPanelQuestion.Set ( TranslateState.CoinsBuyItem, new PanelQuestion.EventQuestion (onYesCoins), new PanelQuestion.EventQuestion (ShowSilent), Helper.ToCoinsVal( mCash));
		Interface.mPanelQuestion.Show ();

		Audio.PlayOneTime (SoundType.Tap);
	}

	private void onYesCoins()
	{
		// No failure callback is passed, so a failed coin purchase does not reopen this dialog.
		Player.BuyByCoins (Helper.ToCoinsVal (mCash), new Player.CoinsBuyEvent (CoinsEvent), null);
	}

	private void CoinsEvent()
	{
		Hide ();
		onBuy ();
	}

	public void OnCancel()
	{
		Hide ();
		Audio.PlayOneTime (SoundType.Tap);
	}
}
