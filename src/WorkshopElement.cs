using UnityEngine;

/// <summary>
/// Shop row for one tier of a workshop fitting.
/// </summary>
public class WorkshopElement : TierItem
{
	[System.NonSerialized]
	public BuildingElement  mBuildingElement;

	public void Set(BuildingElement element)
	{
		mBuildingElement = element;
		Set(element.mData.mCash, element.mData.mLevel, element.mBought);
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
