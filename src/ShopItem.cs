/*
 * A tile for one part in the shop. Set shows the part's name, icon and required level. SetNew and
 * SetBaseColor switch the tile's tint between green and white.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class ShopItem : MonoBehaviour {
	
	private Image mImage;
	[HideInInspector]
	public Text mName;
	[HideInInspector]
	public Image mIcon;
	[NonSerialized]
	public UnitData mPart;
	private Image mIconLevel;
	private Text mLevel;
	
	private void Awake() {
		mImage = GetComponent<Image>();
		mIcon = transform.Find("Icon").GetComponent<Image>();
		mName = transform.Find("Name").GetComponent<Text>();
		mIconLevel = transform.Find("Level").GetComponent<Image>();
		mLevel = transform.Find("Level/Count").GetComponent<Text>();
	}
	
	public void Set(UnitData part) {
		mPart = part;
		mName.text = Localization.Get(part.mUnitName);
		mIcon.sprite = Content.GetUnitUI(part.mIcon);
		// A part is locked only when its level is above the player's: part level 5 against player
		// level 4 is locked, while equal levels count as unlocked. A locked part gets a 25% alpha
		// icon, the disabled button sprite and a visible level badge.
		mIcon.color = part.mLevel > Player.mLevel ? new Color(1f, 1f, 1f, 0.25f) : Color.white;
		mIcon.SetNativeSize();
		mImage.sprite = part.mLevel > Player.mLevel ? Content.mButtonDisabled : Content.mButtonNormal;
		mLevel.text = part.mLevel.ToString();
		mIconLevel.gameObject.SetActive(part.mLevel > Player.mLevel ? true : false);
	}
	
	public void SetNew() {
		mImage.color = Color.green;
	}
	
	public void SetBaseColor() {
		mImage.color = Color.white;
	}
}
