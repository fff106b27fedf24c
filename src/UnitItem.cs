using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Row of the replace panel: a part with its price. Choosing the part that fits the selected
/// detached unit buys it and puts it in the car.
/// </summary>
public class UnitItem : MonoBehaviour
{
	[System.NonSerialized]
	public UnitData         mUnitData;
	private Button          mButton;
	private Image           mIcon;
	private Text            mName;
	private Text            mPrice;

	private void Awake()
	{
		mButton = GetComponent<Button>();
		mIcon = transform.Find("Icon").GetComponent<Image>();
		mName = transform.Find("Name").GetComponent<Text>();
		mPrice = transform.Find("Price").GetComponent<Text>();
	}

	public void Set(UnitData data)
	{
		mUnitData = data;
		// A part can be bought only with the cash for it, as in the other shops.
		mButton.interactable = data.mPrice <= Player.mCash;

		mName.text = Localization.Get(data.mUnitName);
		mPrice.text = Helper.ToCash(data.mPrice);
		mIcon.sprite = Content.GetUnitUI(data.mIcon);
		mIcon.SetNativeSize();
	}

	public void OnClick()
	{
		Audio.PlayOneTime(SoundType.Tap);

		// The list holds every part of the unit's kind; only the unit's own part fits, or its
		// premium variant when the order asks for one.
		Unit unit = Interface.mPanelDetached.mSelected.mUnit;
		UnitData part = unit.mOrderUnit.mChangeToPremium ? unit.mData.GetPremiumPart("DELPHI") : unit.mData;
		if (mUnitData.mPart != part.mPart)
		{
			Interface.mPanelInfo.Set(TranslateState.InfoUnitNotCorrect);
			Interface.mPanelInfo.Show();
			return;
		}

		// Paid at once and added to the order's costs, as a bought missing part is.
		Player.SetCash(-mUnitData.mPrice);
		Player.mCar.mOrder.mCosts += mUnitData.mPrice;
		Task.SetReplaced(unit);
		Achievement.mReplaced.Set(1);

		if (part != unit.mData)
		{
			unit.ChangeTo(part);
		}
		unit.SetRepaired();

		Interface.mPanelReplace.Hide();
		Interface.mPanelDetached.Replace(unit, unit);
		Interface.mPanelDetached.Show();
		Interface.mPanelDetached.Select(Interface.mPanelDetached.mSelected);

		if (Tutorial.mActive)
		{
			Tutorial.SetNext("Button");
		}
	}
}
