/*
 * A button for one unit of an order in the service list. For a detected unit, Set shows its
 * localized name, real icon and a background colored by status. An undetected unit gets a
 * placeholder icon, centered, with no name and a white background. Clicking a detected unit looks
 * up the matching Unit on the player's car by data name. If that unit is attached, the click hides
 * the service and bottom panels and selects it on the car. Otherwise it shows an info message.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class ServiceItem : MonoBehaviour {
	
	private Button mButton;
	private RectTransform mRect;
	private Image mRectBackground;
	private Text mName;
	private Image mIcon;
	[NonSerialized]
	public OrderUnit mUnit;
	
	private void Awake() {
		mButton = GetComponent<Button>();
		mRect = GetComponent<RectTransform>();
		mRectBackground = mRect.GetComponent<Image>();
		mName = transform.Find("Name").GetComponent<Text>();
		mIcon = transform.Find("Icon").GetComponent<Image>();
		mButton.onClick.RemoveAllListeners();
		mButton.onClick.AddListener(onClick);
	}
	
	public void Set(OrderUnit unit) {
		mUnit = unit;
		mName.text = Localization.Get(mUnit.mData.mUnitName);
		mName.gameObject.SetActive(unit.mDetected ? true : false);
		// Detected icons move down 20.5 units to leave room for the name above them.
		mIcon.rectTransform.anchoredPosition = unit.mDetected ? new Vector2(0f, -20.5f) : Vector2.zero;
		mIcon.sprite = unit.mDetected ? Content.GetUnitUI(unit.mData.mIcon) : Content.GetIcon("IconInvisibilityService");
		mIcon.SetNativeSize();
		// White is the default. A status outside the four cases below also stays white.
		mRectBackground.color = Color.white;
		if (unit.mDetected) {
			switch (unit.mStatusType) {
			case UnitStatus.Red:
				mRectBackground.color = Color.red;
				break;
			case UnitStatus.Yellow:
				mRectBackground.color = Color.yellow;
				break;
			case UnitStatus.Miss:
				mRectBackground.color = Color.blue;
				break;
			case UnitStatus.Green:
				mRectBackground.color = Color.green;
				break;
			}
		}
	}
	
	/// <summary>
	/// Updates only the name and icon, leaving mUnit and the background as they were.
	/// </summary>
	public void Set(UnitData data) {
		mName.text = Localization.Get(data.mUnitName);
		mIcon.sprite = Content.GetUnitUI(data.mIcon);
	}
	
	private void onClick() {
		if (!mUnit.mDetected) {
			// Clicks on undetected units do nothing.
			return;
		}
		Unit unit = Player.mCar.GetUnitByName(mUnit.mData.mName);
		if (unit.mAttached) {
			Interface.mPanelService.HideSilent();
			Interface.mPanelBottom.HideSilent();
			Collider col = unit.mCollision.GetComponent<Collider>();
			// Light and window units show the whole body instead of selecting a group. SelectUnit
			// runs in both cases.
			if (unit.mData.mType == UnitState.Light || unit.mData.mType == UnitState.Window) {
				Player.mCar.ShowBody();
			} else {
				Player.mCar.SelectGroup(col);
			}
			Player.mCar.SelectUnit(col);
		} else {
			Interface.mPanelInfo.Set(TranslateState.InfoServiceUnitDetached);
			Interface.mPanelInfo.Show();
		}
	}
}
