using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shop row for one tier of a workshop fitting, showing locked, buyable or owned state. The panel
/// colours the selected one.
/// </summary>
public class WorkshopElement : MonoBehaviour
{
	[System.NonSerialized]
	public BuildingElement  mBuildingElement;
	[System.NonSerialized]
	public Button           mButton;
	private Image           mIconLevel;
	private Text            mCash;
	private Text            mCoins;
	private Text            mLevel;

	private void Awake()
	{
		mButton = GetComponent<Button>();
		mIconLevel = transform.Find("Level").GetComponent<Image>();
		mCash = transform.Find("Cash/Count").GetComponent<Text>();
		mCoins = transform.Find("Coins/Count").GetComponent<Text>();
		mLevel = transform.Find("Level/Count").GetComponent<Text>();

		// Coin prices are hidden on Windows Phone.
		if(Helper.IsWindowsPhone())
		{
			transform.Find("Coins").gameObject.SetActive(false);
		}
	}

	public void Set(BuildingElement element)
	{
		mBuildingElement = element;

		mCash.text = Helper.ToNumber(element.mData.mCash);
		mCoins.text = Helper.ToCoins(element.mData.mCash);
		mLevel.text = element.mData.mLevel.ToString();

		mButton.image.sprite = element.mBought ? Content.mButtonNormal : Content.mButtonDisabled;
		// Prices show only while the tier can be bought; above the player's level the badge shows.
		mCash.transform.parent.gameObject.SetActive(!element.mBought && element.mData.mLevel <= Player.mLevel);
		mCoins.transform.parent.gameObject.SetActive(!element.mBought && element.mData.mLevel <= Player.mLevel);
		mIconLevel.gameObject.SetActive(!element.mBought && element.mData.mLevel > Player.mLevel);
	}

	public void OnClick()
	{
		Audio.PlayOneTime(SoundType.Tap);

		// A locked tier opens the buy panel with no callback, so it cannot be bought.
		if (Player.mLevel < mBuildingElement.mData.mLevel)
		{
			Interface.mPanelBuy.Set(mBuildingElement.mData);
			Interface.mPanelBuy.Show();
		}
		else if (!mBuildingElement.mBought)
		{
			Interface.mPanelBuy.Set(mBuildingElement.mData, onYes);
			Interface.mPanelBuy.Show();
		}
		else if (BuildingElement.GetSelectedGroupElement(mBuildingElement.mData.mTypeElement) != mBuildingElement.mData.mID)
		{
			Interface.mPanelQuestion.Set(TranslateState.CareerBuildingItemChange, onYes);
			Interface.mPanelQuestion.Show();
		}
	}

	/// <summary>
	/// Shared by buy and switch: a bought tier adds its bonus to the workshop and is fitted at once.
	/// </summary>
	private void onYes()
	{
		if (!mBuildingElement.mBought)
		{
			mBuildingElement.mBought = true;
			Player.SetWorkshopRank(Building.mElementRank);
			FlurryLogic.Instance.LogBuyBuildingElement(mBuildingElement.mData);
		}

		// Set values count from 1, element IDs from 0.
		Building.SetElement(mBuildingElement.mData.mTypeElement, mBuildingElement.mData.mID + 1);
		mBuildingElement.SetSelected(mBuildingElement);
		Set(mBuildingElement);
	}
}
