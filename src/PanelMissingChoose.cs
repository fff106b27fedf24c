/*
 * Lets the player buy a missing part in one of two variants, a green and a yellow choice item
 * built from the same car unit, paying with cash or coins. Set fills both items from the order's
 * car data. Show hides the detached-parts panel and selects the green item. Select keeps exactly
 * one item highlighted and refreshes both buttons. Both payment paths end in Buy, which sets the
 * unit's repaired state and adds it to the order's detached list, and then this panel hides and
 * the detached panel reselects its entry.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelMissingChoose : Panel
{
	private ChooseItem mItemGreen;
	private ChooseItem mItemYellow;
	private Button mCashButton;
	private Button mCoinsButton;
	private ChooseItem mSelected;

	public override void Awake ()
	{
		base.Awake ();

		mCashButton = transform.Find("ButtonCash").GetComponent<Button>();
		mCoinsButton = transform.Find("ButtonCoins").GetComponent<Button>();
		mItemGreen = transform.Find("Items/ChooseItemGreen").GetComponent<ChooseItem>();
		mItemYellow = transform.Find("Items/ChooseItemYellow").GetComponent<ChooseItem>();
		// The items are activated and their Awake is called by hand, so their references exist
		// before Set runs even if they start inactive.
		mItemGreen.gameObject.SetActive(true);
		mItemGreen.Awake();
		mItemYellow.gameObject.SetActive(true);
		mItemYellow.Awake();

		if(Helper.IsWindowsPhone())
			mCoinsButton.gameObject.SetActive(false);
	}

	public void Set(UnitData unit)
	{
		UnitData carUnit = Player.mCar.mOrder.mCarData.GetUnit(unit.mName);
		mItemGreen.Set(carUnit, false);
		mItemYellow.Set(carUnit, true);

		// Passing null greys out the cash button until Show selects an item.
		SetCashButton(null);
	}

	public void Select(ChooseItem item)
	{
		if(mSelected)
			mSelected.SetColor(false);

		mSelected = item;
		SetCashButton(item);
		SetCoinsButton(true);
		item.SetColor(true);
	}

	public void SetCashButton(ChooseItem item)
	{
		mCashButton.image.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
		mCashButton.transform.Find("Icon").GetComponent<Image>().color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
		mCashButton.interactable = true;

		// Cash is disabled when nothing is selected or the price exceeds the player's cash; a
		// price of 500 with 300 cash gives a quarter-alpha, non-interactive button.
		if(item == null || item.mCashValue > Player.mCash)
		{
			mCashButton.image.color = new Color(1.0f, 1.0f, 1.0f, 0.25f);
			mCashButton.transform.Find("Icon").GetComponent<Image>().color = new Color(1.0f, 1.0f, 1.0f, 0.25f);
			mCashButton.interactable = false;
		}
	}

	public void SetCoinsButton(bool enabled)
	{
		mCoinsButton.image.color = new Color(1.0f, 1.0f, 1.0f, (enabled)? 1.0f: 0.25f);
		mCoinsButton.transform.Find("Icon").GetComponent<Image>().color = new Color(1.0f, 1.0f, 1.0f, (enabled)? 1.0f: 0.25f);
		mCoinsButton.interactable = enabled;
	}

	public override void Show()
	{
		base.Show();
		Interface.mPanelDetached.HideSilent();
		SetCoinsButton(false);
		Select(mItemGreen);
	}

	public override void Hide()
	{
		base.Hide();
		Interface.mPanelDetached.RefreshItems();
		Interface.mPanelDetached.ShowSilent();
	}

	private void Buy()
	{
		foreach(OrderUnit orderUnit in Player.mCar.mOrder.mUnits)
		{
			if(orderUnit.mData.mName == mSelected.mUnit.mName)
			{
				Unit unit = Player.mCar.GetUnitByName(orderUnit.mData.mName);
				// An item flagged old yields a not-repaired unit, any other a repaired one.
				if(!mSelected.mOld)
					unit.SetRepaired();
				else
					unit.SetNotRepaired();
				Player.mCar.mOrder.AddDetached(unit);
				break;
			}
		}
	}

	public void onCash()
	{
		Buy();
		Hide();
		Player.SetCash( -mSelected.mCashValue );
		Player.mCar.mOrder.mCosts += mSelected.mCashValue;
		Audio.PlayOneTime(SoundType.Tap);
		Interface.mPanelDetached.Select(Interface.mPanelDetached.mSelected);
	}

	public void onCoins()
	{
		// The coin price is the cash value converted with ceiling rounding, and nothing is bought
		// until Yes is pressed in the question panel.
		Interface.mPanelQuestion.Set(TranslateState.CoinsBuyItem, onYes, Interface.mPanelQuestion.Hide, Helper.ToCoinsValCeil(mSelected.mCashValue) );
		Interface.mPanelQuestion.Show();
		Audio.PlayOneTime(SoundType.Tap);
	}

	private void onYes()
	{
		Player.BuyByCoins(Helper.ToCoinsValCeil(mSelected.mCashValue), CoinsEvent, null);
	}

	private void CoinsEvent()
	{
		Buy();
		Hide();
		Interface.mPanelDetached.Select(Interface.mPanelDetached.mSelected);
	}

	public void onCancel()
	{
		Interface.mPanelMissingChoose.Hide();
		Interface.mPanelDetached.ShowSilent();
		Audio.PlayOneTime(SoundType.Tap);
	}
}
