/*
 * Level-up popup listing everything that the player's new level makes available. Show returns the
 * old pooled LevelItem entries and builds new ones from Career, covering licences, tools and
 * buildings of that level, available elements of bought buildings, and, for each bought licence's
 * car, the parts of that level under a car entry. It then sizes the panel by whether anything was
 * found and centers the content in the scroll area.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class PanelLevel : Panel {
	private RectTransform		mItemsContent;
	private RectTransform		mItemsScroll;
	private Text				mTitle;
	private Text				mInfo;
	
	[System.NonSerialized]
	public List<LevelItem>		mItems = new List<LevelItem>();
	// ===============================================================
	// Other functions
	// ===============================================================
	public override void	Awake() {
		base.Awake();
		mItemsContent = transform.Find("Items/Viewport/Content").GetComponent<RectTransform>();
		mItemsScroll  = transform.Find("Items").GetComponent<RectTransform>();
		mTitle = transform.Find("Title").GetComponent<Text>();
		mInfo = transform.Find("Info").GetComponent<Text>();
	}
	
	public override void	Show() {
		base.Show();
		RemoveItems();
		
		// Clears the pending level-info flag as soon as the popup shows.
		Player.mInfoLevel	= false;
		
		mTitle.text = Localization.Get(TranslateState.CongratulationsPlayer, Player.mLevel);
		mInfo.text = Localization.Get(TranslateState.AvailableNewItems);

		foreach (Licence licence in Career.mLicences) {
			if (licence.mData.mLevel == Player.mLevel)
				AddLicence(licence.mData);
		}
		
		foreach (Tool tool in Career.mTools) {
			if (tool.mData.mLevel == Player.mLevel)
				AddTool(tool.mData);
		}
		
		foreach (Building building in Career.mBuildings) {
			if (building.mData.mLevel == Player.mLevel)
				AddBuilding(building.mData);
			
			AddBuildingElement(building);
		}
		
		foreach (Licence licence in Career.mLicences) {
			if (licence.mBought) {
				CarData car = CarData.Get(licence.mData.mCar);
				
				// Counts the car's parts at this level first, so a car entry is added only when at
				// least one part follows it.
				int		found = 0;
				foreach (UnitData unit in car.mParts) {
					if (unit.mLevel == Player.mLevel)
						found++;
				}
				
				if (found == 0)
					continue;
				
				AddCar(car);
				
				foreach (UnitData unit in car.mParts) {
					if (unit.mLevel == Player.mLevel)
						AddUnit(unit);
				}
			}
		}
		
		// An empty list gives a small 468x244 popup with the info line hidden; otherwise the popup
		// is 870x470.
		mRect.sizeDelta = mItems.Count == 0 ? new Vector2(468, 244) : new Vector2(870, 470);
		mInfo.gameObject.SetActive((mItems.Count == 0 ? false : true));
		
		Audio.PlayOneTime(SoundType.Popup);
		// Layout is forced first so the content rect width below includes the items just added.
		Canvas.ForceUpdateCanvases();
		// Wider content than the scroll area is shifted by half the overflow, for example 1200 wide
		// in an 870 viewport moves by 165.
		mItemsContent.anchoredPosition = new Vector2(mItemsContent.rect.width > mItemsScroll.rect.width ? (mItemsContent.rect.width - mItemsScroll.rect.width) * 0.5f : 0, 0);
	}
	
	/// <summary>
	/// Takes an item from the pool under the scroll content and resets its scale and position. It
	/// is added to mItems before it is returned.
	/// </summary>
	private LevelItem	CreateItem() {
		GameObject item = PoolManager.CreateLevelItem(mItemsContent);
		item.transform.localScale = Vector3.one;
		item.transform.localPosition = Vector3.zero;
				
		LevelItem script = item.GetComponent<LevelItem>();		
		mItems.Add(script);
		return script;
	}
	
	private void	RemoveItems() {
		foreach (LevelItem item in mItems) {
			PoolManager.DestroyLevelItem(item.gameObject);	
		}
		
		mItems.Clear();
	}
	
	public void		AddLicence(LicenceData licence) {
		CreateItem().SetLicence(licence);
	}
	
	public void		AddTool(ToolData tool) {
		CreateItem().SetTool(tool);
	}
	
	public void		AddBuilding(BuildingData building) {
		CreateItem().SetBuilding(building);
	}
	
	public void		AddBuildingElement(Building building) {
		if (!building.mBought)
			return;
		 
		// Adds one entry for each element of a bought building that GetElementsAvailable returns.
		foreach (BuildingElement element in building.GetElementsAvailable())
			CreateItem().SetBuildingElement(element.mData);
	}
	
	public void		AddCar(CarData car) {
		CreateItem().SetCar(car);
	}
	
	public void		AddUnit(UnitData unit) {
		CreateItem().SetUnit(unit);
	}
	
	// ===============================================================
	// Buttons events
	// ===============================================================
	public void		onAccept() {
		Hide();
		Audio.PlayOneTime(SoundType.Tap);
	}
}
